/*
 * Sets a parcel's size for PPL. The class is internal, and after the base class checks both
 * arguments, it copies a dimension with non-zero length, width and height through the base setter.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Application.Shared.PPL.Parcel.Enumeration;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Set
{
    internal class Cl_PPLParcelDimensionSetter : Cl_ParcelDimensionSetter, I_ParcelDimensionSetter
    {
        public override void SetParcelDimension(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension)
        {
            base.ValidateSetParcelDimensionMethodParameter(vrpParcel, vrpParcelDimension);

            // Any zero among the three sizes, as in 25 × 0 × 10, skips the copy; weight alone
            // never decides it.
            if (vrpParcelDimension != null
                && vrpParcelDimension.Length != 0
                && vrpParcelDimension.Width != 0
                && vrpParcelDimension.Height != 0
                )
            {
                base.SetParcelDimension(vrpParcel, vrpParcelDimension);
                return;
            }

            // Every package type goes to the empty default branch, so the parcel fields are never
            // changed here.
            if (vrpParcel.par_packagetype.HasValue)
            {
                // The cast accepts any stored number.
                EPPLParcelDimensionType lvtEPPLParcelDimensionType = (EPPLParcelDimensionType)vrpParcel.par_packagetype.Value;

                switch (lvtEPPLParcelDimensionType)
                {
                    default: break;
                }
            }
        }
    }
}
