/*
 * Exposes a shipment tab's notes and name, and accepts the current courier type.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;

namespace Shipping.View.Shipment.Interface
{
    internal interface I_ShipmentRemarks
    {
        string Notes { get; set; }

        string TabName { get; }

        void SetCurrentCourier(ECourierType vrpCourier);
    }
}
