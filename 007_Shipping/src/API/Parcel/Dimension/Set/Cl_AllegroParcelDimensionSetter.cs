/*
 * Fills a parcel's size for an Allegro One shipment. After the base class checks both arguments, a
 * dimension with non-zero length, width and height is copied onto the parcel by the base setter;
 * otherwise the parcel's fields are left as they were.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Application.Shared.AllegroOne.Parcel.Enumeration;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_AllegroParcelDimensionSetter : Cl_ParcelDimensionSetter, I_ParcelDimensionSetter
    {
        public override void SetParcelDimension(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension)
        {
            base.ValidateSetParcelDimensionMethodParameter(vrpParcel, vrpParcelDimension);

            // Weight is not tested, so 30 × 20 × 10 with weight 0 still takes the copy branch.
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
                EAllegroOneDimensionType lvtAllegroParcelDimensionType = (EAllegroOneDimensionType)vrpParcel.par_packagetype.Value;
            }
        }
    }
}
