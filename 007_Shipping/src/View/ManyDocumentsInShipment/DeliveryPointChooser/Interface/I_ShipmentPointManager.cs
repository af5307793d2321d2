/*
 * Looks up a point description from a point code.
 */
namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface
{
	public interface I_ShipmentPointManager
	{
		string GetShipmentPointDescriptionByCode(string vrpPointCode);
	}
}
