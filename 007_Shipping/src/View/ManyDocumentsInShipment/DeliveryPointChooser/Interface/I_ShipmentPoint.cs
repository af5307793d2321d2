/*
 * Default and alternative shipment points, held as ClE_ShipmentPoint values.
 */
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity;

namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface
{
	public interface I_ShipmentPoint
	{
		ClE_ShipmentPoint ShipmentDefaultPoint { get; set; }
		
		ClE_ShipmentPoint ShipmentAlternativePoint { get; set; }
	}
}
