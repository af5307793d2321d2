/*
 * Returns a new PPL cash-on-delivery setter for PPL shipments. Every other courier gets null,
 * which callers must check for.
 */
using Shipping.API.Parcel.Value.COD.Data.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
namespace Shipping.API.Parcel.Value.COD.Data
{
    static class CoDDataSetterFactory
    {
        public static ICoDDataSetter GetCoDDataSetter(ECourierType vrpShipmentType)
        {
            if (vrpShipmentType == ECourierType.PPL)
            {
                return new CoDDataPPLSetter();
            }
            return null;
        }
    }
}
