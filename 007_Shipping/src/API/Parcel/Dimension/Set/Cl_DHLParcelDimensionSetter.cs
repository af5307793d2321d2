/*
 * Sets a parcel's size and weight for DHL. A dimension with non-zero length, width and height is
 * copied whole by the base setter; otherwise the parcel's stored package type picks fixed DHL
 * presets for size or weight. Both paths first let the base class throw if either argument is
 * null.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Application.Shared.DHL.Parcel.Enumeration;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_DHLParcelDimensionSetter : Cl_ParcelDimensionSetter, I_ParcelDimensionSetter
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
                // This copy includes weight and content even when weight is 0, because weight is
                // not part of the test above.
                base.SetParcelDimension(vrpParcel, vrpParcelDimension);

                return;
            }

            // The values below overwrite only the fields they name. For example, Over31 sets
            // weight to 50 and leaves length, width and height as they were.
            if (vrpParcel.par_packagetype.HasValue)
                {
                    // The cast needs no matching member, so a stored value outside the enum
                    // reaches the default branch and leaves the parcel unchanged.
                    EDHLParcelDimensionType lvtDHLParcelDimensionType = (EDHLParcelDimensionType)vrpParcel.par_packagetype.Value;

                    switch (lvtDHLParcelDimensionType)
                    {
                        // Standard is the only type here that writes all four fields.
                        case EDHLParcelDimensionType.Standard:
                            vrpParcel.par_length = 140;
                            vrpParcel.par_width = 60;
                            vrpParcel.par_height = 60;
                            vrpParcel.par_weight = 31.5M;
                            break;
                        case EDHLParcelDimensionType.Over31:
                            vrpParcel.par_weight = 50;
                            break;
                        case EDHLParcelDimensionType.Envelope:
                            vrpParcel.par_weight = 0.25M;
                            break;
                        case EDHLParcelDimensionType.Pallet:
                            vrpParcel.par_weight = 1000;
                            break;
                        default:
                            break;
                    }

                }
        }
    }
}
