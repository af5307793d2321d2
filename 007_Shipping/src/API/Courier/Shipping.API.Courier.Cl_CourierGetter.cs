using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;

namespace Shipping.API.Courier
{
    public class Cl_CourierGetter
    {
        /// <summary>
        /// The courier stored on the shipment wins; the passed courier is used only when the
        /// shipment holds None.
        /// </summary>
        public ECourierType GetRightCourier(ECourierType vrpCourier, tb_cur_Shipment vrpShipment)
        {
            if (vrpShipment.CourierType != ECourierType.None)
            {
                return vrpShipment.CourierType;
            }

            return vrpCourier;
        }
    }
}
