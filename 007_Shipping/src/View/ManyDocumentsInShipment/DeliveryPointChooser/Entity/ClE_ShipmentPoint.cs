/*
 * A point code with its address, assigned to the shipment-point control.
 */
namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity
{
    public class ClE_ShipmentPoint
    {
        public string Code { get; set; }

        public string FullAddress { get; set; }
    }
}
