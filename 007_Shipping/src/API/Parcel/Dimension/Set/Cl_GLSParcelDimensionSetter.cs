/*
 * Sets a parcel's size for GLS. Non-zero length, width and height are copied from the dimension by
 * the base setter; otherwise a standard package type fills in 200 × 80 × 60 with weight 31.5.
 * Other package types leave the parcel as it was.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Application.Shared.GLS.Parcel.Enumeration;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_GLSParcelDimensionSetter : Cl_ParcelDimensionSetter, I_ParcelDimensionSetter
    {
        public override void SetParcelDimension(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension)
        {
            base.ValidateSetParcelDimensionMethodParameter(vrpParcel, vrpParcelDimension);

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
                // The comparison uses the enum's integer value, so any other number, defined or
                // not, skips the preset.
                if (vrpParcel.par_packagetype.Value == (int)EGLSParcelDimensionType.standard)
                {
                    vrpParcel.par_height = 60;
                    vrpParcel.par_width = 80;
                    vrpParcel.par_length = 200;
                    vrpParcel.par_weight = 31.50M;
                }
            }
        }
    }
}
