/*
 * Sets parcel dimensions for PEKAES on top of Cl_ParcelDimensionSetter. After the base validation,
 * a complete dimension is applied through the base setter; otherwise a package-type preset
 * overwrites only par_length and par_width.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_PEKAESParcelDimensionSetter : Cl_ParcelDimensionSetter, I_ParcelDimensionSetter
    {
        public override void SetParcelDimension(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension)
        {
            // Base validation runs first. The null test that follows lets a missing dimension fall
            // through to the package-type presets.
            base.ValidateSetParcelDimensionMethodParameter(vrpParcel, vrpParcelDimension);

            // When all three sizes are non-zero the supplied dimension stands; otherwise the
            // package type picks a fixed length and width, leaving the parcel's other values as
            // they were.
            if (vrpParcelDimension != null && vrpParcelDimension.Length != 0 && vrpParcelDimension.Width != 0 && vrpParcelDimension.Height != 0)
            {
                // A single zero size is enough to skip this branch. With length 50, width 40,
                // height 0 and package type 2, the parcel ends up 120 by 80, and the supplied 50
                // and 40 are dropped.
                base.SetParcelDimension(vrpParcel, vrpParcelDimension);
            }
            else if (vrpParcel.par_packagetype == 2)
            {

                // Height and weight keep whatever values the parcel already had.
                vrpParcel.par_length = 120;
                vrpParcel.par_width = 80;
            }
            else if (vrpParcel.par_packagetype == 3)
            {
                vrpParcel.par_length = 120;
                vrpParcel.par_width = 100;
            }
            else if (vrpParcel.par_packagetype == 4)
            {
                vrpParcel.par_length = 80;
                vrpParcel.par_width = 60;
            }
            else if (vrpParcel.par_packagetype == 5)
            {
                vrpParcel.par_length = 120;
                vrpParcel.par_width = 120;
            }
            else if (vrpParcel.par_packagetype == 11)
            {
                vrpParcel.par_length = 60;
                vrpParcel.par_width = 40;
            }
            else if (vrpParcel.par_packagetype == 12)
            {
                vrpParcel.par_length = 100;
                vrpParcel.par_width = 100;
            }
            else if (vrpParcel.par_packagetype == 13)
            {
                vrpParcel.par_length = 130;
                vrpParcel.par_width = 100;
            }
            else if (vrpParcel.par_packagetype == 6)
            {
                // Type 6 is tested last. A package type with no branch, for example 1, leaves the
                // parcel unchanged.
                vrpParcel.par_length = 130;
                vrpParcel.par_width = 70;
            }
        }
    }
}
