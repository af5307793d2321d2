/*
 * Sets a parcel entity's dimensions from a ClE_ParcelDimension; the method returns nothing.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Interface
{
    public interface I_ParcelDimensionSetter
    {
        void SetParcelDimension(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension);
    }
}
