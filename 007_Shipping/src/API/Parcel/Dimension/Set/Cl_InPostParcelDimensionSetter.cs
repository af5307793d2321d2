/*
 * Sets a parcel's size for InPost. After both arguments are checked, a dimension with non-zero
 * length, width and height is copied by the base setter; otherwise the parcel's package type picks
 * one of five presets built from the local constants.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_InPostParcelDimensionSetter : Cl_ParcelDimensionSetter, I_ParcelDimensionSetter
    {
        public override void SetParcelDimension(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension)
        {
            // These constants hold the preset numbers, but the case bodies below decide which
            // constant applies to which type, so check those before changing one.
            const int SMALL_A_LENGTH = 8;
            const int SMALL_B_LENGTH = 19;
            const int SMALL_C_LENGTH = 41;
            const int SMALL_D_LENGTH = 6;
            const int SMALL_CATEGORY_WIDTH = 38;
            const int SMALL_D_WIDTH = 36;
            const int SMALL_D_HEIGHT = 26;
            const int SMALL_CATEGORY_HEIGHT = 64;
            const int SMALL_D_WEIGHT = 1;
            const int MEDIUM_LENGTH = 350;
            const int MEDIUM_WIDTH = 240;
            const int MEDIUM_HEIGHT = 240;
            const int LARGE_LENGTH = 60;
            const int LARGE_WIDTH = 40;
            const int LARGE_HEIGHT = 40;
            const int LARGE_WEIGHT = 25;
            const int XLARGE_LENGTH = 120;
            const int XLARGE_WIDTH = 80;
            const int XLARGE_HEIGHT = 180;
            const int XLARGE_WEIGHT = 800;

            base.ValidateSetParcelDimensionMethodParameter(vrpParcel, vrpParcelDimension);

            // Weight is not tested; 30 × 20 × 0 goes to the preset branch.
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
                // A package number without a matching case, including one outside the enum,
                // reaches default and leaves the parcel unchanged.
                EInPostParcelDimensionType lvtInPostDimensionType = (EInPostParcelDimensionType)vrpParcel.par_packagetype.Value;

                switch (lvtInPostDimensionType)
                {
                    // small, medium and large share width 38 and height 64 and differ only in
                    // length: 8, 19 and 41. None of them writes weight, which keeps its earlier
                    // value.
                    case EInPostParcelDimensionType.small:
                        vrpParcel.par_length = SMALL_A_LENGTH;
                        vrpParcel.par_width = SMALL_CATEGORY_WIDTH;
                        vrpParcel.par_height = SMALL_CATEGORY_HEIGHT;
                        break;
                    case EInPostParcelDimensionType.medium:
                        vrpParcel.par_length = SMALL_B_LENGTH;
                        vrpParcel.par_width = SMALL_CATEGORY_WIDTH;
                        vrpParcel.par_height = SMALL_CATEGORY_HEIGHT;
                        break;
                    case EInPostParcelDimensionType.large:
                        vrpParcel.par_length = SMALL_C_LENGTH;
                        vrpParcel.par_width = SMALL_CATEGORY_WIDTH;
                        vrpParcel.par_height = SMALL_CATEGORY_HEIGHT;
                        break;
                    // letter_a is 6 × 36 × 26 with weight 1.
                    case EInPostParcelDimensionType.letter_a:
                        vrpParcel.par_length = SMALL_D_LENGTH;
                        vrpParcel.par_width = SMALL_D_WIDTH;
                        vrpParcel.par_height = SMALL_D_HEIGHT;
                        vrpParcel.par_weight = SMALL_D_WEIGHT;
                        break;
                    // palette is 120 × 80 × 180 with weight 800.
                    case EInPostParcelDimensionType.palette:
                        vrpParcel.par_length = XLARGE_LENGTH;
                        vrpParcel.par_width = XLARGE_WIDTH;
                        vrpParcel.par_height = XLARGE_HEIGHT;
                        vrpParcel.par_weight = XLARGE_WEIGHT;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
