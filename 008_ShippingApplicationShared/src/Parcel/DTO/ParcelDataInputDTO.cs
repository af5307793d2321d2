/*
 * Parcel input with type id, description and dimensions. The constructor creates Dimension, so a
 * new instance never starts with it null, though the setter can still assign null.
 */
using Shipping.Application.Shared.Parcel.Dimension.DTO;

namespace Shipping.Application.Shared.Parcel.DTO
{
    public class ParcelDataInputDTO
    {
        #region Constructor
        public ParcelDataInputDTO()
        {
            this.Dimension = new ParcelDimensionDataInputDTO();
        }
        #endregion constructor

        #region Property
        public int PackageType { get; set; }
        public string Description { get; set; }
        public ParcelDimensionDataInputDTO Dimension { get; set; }
        #endregion Property
    }
}
