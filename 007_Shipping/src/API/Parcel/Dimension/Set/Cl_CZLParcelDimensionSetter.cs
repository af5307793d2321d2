/*
 * Sets a parcel's size for Czechlogistik shipments. Valid arguments with non-zero length, width
 * and height are copied onto the parcel through the base setter. Otherwise the stored package type
 * is read as a Czechlogistik dimension type, and every type reaches the switch's empty default, so
 * the parcel stays unchanged.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Application.Shared.Czechlogistik.Parcel.Enumeration;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_CZLParcelDimensionSetter : Cl_ParcelDimensionSetter, I_ParcelDimensionSetter
    {
        public override void SetParcelDimension(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension)
        {
            base.ValidateSetParcelDimensionMethodParameter(vrpParcel, vrpParcelDimension);

            // A zero in any of the three sizes, such as 40 × 30 × 0, sends the call to the
            // package-type branch.
            if (vrpParcelDimension != null
                && vrpParcelDimension.Length != 0
                && vrpParcelDimension.Width != 0
                && vrpParcelDimension.Height != 0
                )
            {
                base.SetParcelDimension(vrpParcel, vrpParcelDimension);
                return;
            }

            if (vrpParcel.par_packagetype.HasValue)
            {
                ECzechlogistikDimensionType lvtCzechlogistikParcelDimensionType = (ECzechlogistikDimensionType)vrpParcel.par_packagetype.Value;

                switch (lvtCzechlogistikParcelDimensionType)
                {
                    default:
                        break;
                }
            }
        }
    }
}
