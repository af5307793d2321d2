/*
 * Parcel type row: id, name and two flags named for whether weight and dimensions are changeable.
 */
using System;

namespace Shipping.Application.Shared.Parcel.DTO
{
    public class ParcelTypeDataOutput
    {
        #region Property
        public int Id { get; set; }
        public String Name { get; set; }
        public Boolean IsWeigthChangable { get; set; }
        public Boolean IsDimensionChangable { get; set; }
        #endregion Property
    }
}
