/*
 * Sets a parcel's size for DPD. When the dimension carries non-zero length, width and height, the
 * base setter copies it; otherwise the parcel's stored package type picks a DPD preset. The base
 * class checks the arguments first and throws on a null parcel or dimension.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Application.Shared.DPD.Parcel.Enumeration;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_DPDParcelDimensionSetter : Cl_ParcelDimensionSetter, I_ParcelDimensionSetter
    {
        public override void SetParcelDimension(tb_cur_Parcel vrpParcel, ClE_ParcelDimension vrpParcelDimension)
        {
            base.ValidateSetParcelDimensionMethodParameter(vrpParcel, vrpParcelDimension);

            // Weight is not tested here, so a zero weight with full sizes is still copied as 0.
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
                // Any package number without a case, including values not defined in the enum,
                // falls to default and changes nothing.
                EDPDParcelDimensionType lvtDPDParcelDimensionType = (EDPDParcelDimensionType)vrpParcel.par_packagetype.Value;

                switch (lvtDPDParcelDimensionType)
                {
                    // Height is not set here and keeps its previous value.
                    case EDPDParcelDimensionType.Palette:
                        vrpParcel.par_length = 120;
                        vrpParcel.par_width = 80;
                        vrpParcel.par_weight = 700;
                        break;
                    // Dox writes all four fields: 34 × 24.5 × 0.01 with weight 0.5.
                    case EDPDParcelDimensionType.Dox:
                        vrpParcel.par_length = 34;
                        vrpParcel.par_width = 24.5M;
                        vrpParcel.par_height = 0.01M;
                        vrpParcel.par_weight = 0.5M;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
