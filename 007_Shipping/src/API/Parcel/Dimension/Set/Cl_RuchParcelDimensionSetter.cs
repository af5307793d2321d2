/*
 * Sets a parcel's size for Ruch. After both arguments are checked, non-zero length, width and
 * height in the dimension are copied by the base setter; otherwise the parcel's package type picks
 * one of five presets from the local constants.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Application.Shared.Ruch.Parcel.Enumeration;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_RuchParcelDimensionSetter : Cl_ParcelDimensionSetter, I_ParcelDimensionSetter
    {
        public override void SetParcelDimension(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension)
        {
            // The depth of 38 is reused as the width for S, M and L, so changing it moves all
            // three.
            const int XSMALL_PARCEL_DEPTH = 38;
            const int SMALL_PARCEL_LENGTH = 20;
            const int SMALL_PARCEL_WIDTH = 30;
            const int SMALL_PARCEL_HEIGHT = 50;
            const int SMALL_PARCEL_WEIGHT = 20;
            const int XSMALL_PARCEL_LENGTH = 8;
            const int XSMALL_PARCEL_WIDTH = XSMALL_PARCEL_DEPTH;
            const int XSMALL_PARCEL_HEIGHT = 60;
            const int XSMALL_PARCEL_WEIGHT = 25;
            const int CDROM_XSMALL_LENGTH = 19;
            const int CDROM_XSMALL_WIDTH = XSMALL_PARCEL_DEPTH;
            const int CDROM_XSMALL_HEIGHT = 60;
            const int CDROM_XSMALL_WEIGHT = 25;
            const int XSMALL_PARCEL_LETTER_LENGTH = 41;
            const int XSMALL_PARCEL_LETTER_WIDTH = XSMALL_PARCEL_DEPTH;
            const int XSMALL_PARCEL_LETTER_HEIGHT = 60;
            const int XSMALL_PARCEL_LETTER_WEIGHT = 25;

            base.ValidateSetParcelDimensionMethodParameter(vrpParcel, vrpParcelDimension);

            // Weight is not tested, so 20 × 30 × 50 with weight 0 is copied as given.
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
                // Any number with no case, including values outside the enum, falls to default and
                // keeps the parcel's values.
                ERuchParcelDimensionType lvtRuchParcelDimensionType = (ERuchParcelDimensionType)vrpParcel.par_packagetype.Value;

                switch (lvtRuchParcelDimensionType)
                {
                    // Standard is 20 × 30 × 50 with weight 20.
                    case ERuchParcelDimensionType.Standard:
                        vrpParcel.par_length = SMALL_PARCEL_LENGTH;
                        vrpParcel.par_width = SMALL_PARCEL_WIDTH;
                        vrpParcel.par_height = SMALL_PARCEL_HEIGHT;
                        vrpParcel.par_weight = SMALL_PARCEL_WEIGHT;
                        break;
                    // MINI reuses the small-parcel constants for a 20 × 20 × 30 box and, unlike
                    // the other cases, leaves weight as it was.
                    case ERuchParcelDimensionType.MINI:
                        vrpParcel.par_length = SMALL_PARCEL_LENGTH;
                        vrpParcel.par_width = SMALL_PARCEL_LENGTH;
                        vrpParcel.par_height = SMALL_PARCEL_WIDTH;
                        break;
                    // S, M and L all use width 38, height 60 and weight 25 and differ only in
                    // length: 8, 19 and 41.
                    case ERuchParcelDimensionType.S:
                        vrpParcel.par_length = XSMALL_PARCEL_LENGTH;
                        vrpParcel.par_width = XSMALL_PARCEL_WIDTH;
                        vrpParcel.par_height = XSMALL_PARCEL_HEIGHT;
                        vrpParcel.par_weight = XSMALL_PARCEL_WEIGHT;
                        break;
                    case ERuchParcelDimensionType.M:
                        vrpParcel.par_length = CDROM_XSMALL_LENGTH;
                        vrpParcel.par_width = CDROM_XSMALL_WIDTH;
                        vrpParcel.par_height = CDROM_XSMALL_HEIGHT;
                        vrpParcel.par_weight = CDROM_XSMALL_WEIGHT;
                        break;
                    case ERuchParcelDimensionType.L:
                        vrpParcel.par_length = XSMALL_PARCEL_LETTER_LENGTH;
                        vrpParcel.par_width = XSMALL_PARCEL_LETTER_WIDTH;
                        vrpParcel.par_height = XSMALL_PARCEL_LETTER_HEIGHT;
                        vrpParcel.par_weight = XSMALL_PARCEL_LETTER_WEIGHT;
                        break;
                    default:
                        break;
                }

            }
        }
    }
}
