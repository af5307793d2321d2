/*
 * Presenter for the courier view; it keeps only the I_ShipmentCourier view passed to its
 * constructor.
 */
using Shipping.View.Shipment.Interface;

namespace Shipping.View.Shipment.Presenter
{
    class ClP_ShipmentCourier
    {
        I_ShipmentCourier vrcView;

        public ClP_ShipmentCourier(I_ShipmentCourier vrpView)
        {
            vrcView = vrpView;
        }
    }
}
