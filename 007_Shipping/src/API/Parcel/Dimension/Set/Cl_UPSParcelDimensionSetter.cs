/*
 * Sets a parcel's size for UPS. After the base class checks both arguments, a dimension with
 * non-zero length, width and height is copied onto the parcel by the base setter. Otherwise the
 * package type is read as a UPS dimension type, and since the switch holds only an empty default,
 * the parcel keeps its values.
 */
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Interface;
using Shipping.Application.Shared.UPS.Parcel.Enumeration;
using Shipping.Context;

namespace Shipping.API.Parcel.Dimension.Set
{
    public class Cl_UPSParcelDimensionSetter : Cl_ParcelDimensionSetter, I_ParcelDimensionSetter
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
                EUPSParcelDimensionType lvtUPSParcelDimensionType = (EUPSParcelDimensionType)vrpParcel.par_packagetype.Value;

                switch (lvtUPSParcelDimensionType)
                {
                    default:
                        break;
                }
            }
        }
    }
}
