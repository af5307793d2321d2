/*
 * Presenter for the remarks view; it keeps only the I_ShipmentRemarks view passed to its
 * constructor.
 */
using Shipping.View.Shipment.Interface;

namespace Shipping.View.Shipment.Presenter
{
    class ClP_ShipmentRemarks
    {
        I_ShipmentRemarks vrcView;

        public ClP_ShipmentRemarks(I_ShipmentRemarks vrcView)
        {
            this.vrcView = vrcView;
        }
    }
}
