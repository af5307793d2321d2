/*
 * Sets a parcel's size for FedEx. Valid arguments with non-zero length, width and height are
 * copied by the base setter. Otherwise only a Standard package type changes the parcel: it sets
 * weight to 30 and leaves length, width and height untouched.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Application.Shared.FedEx.Parcel.Enumeration;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_FedExParcelDimensionSetter : Cl_ParcelDimensionSetter, I_ParcelDimensionSetter
    {
        public override void SetParcelDimension(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension)
        {
            base.ValidateSetParcelDimensionMethodParameter(vrpParcel, vrpParcelDimension);

            // Weight is not part of this test; a zero in any of the other three sizes leads to the
            // Standard check below.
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
                if (vrpParcel.par_packagetype.Value == (int)EFedExParcelDimensionType.Standard)
                {
                    vrpParcel.par_weight = 30;
                }
            }
        }
    }
}
