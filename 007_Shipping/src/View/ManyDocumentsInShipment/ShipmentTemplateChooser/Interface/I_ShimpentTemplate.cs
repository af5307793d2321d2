using System.Collections.Generic;

using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Entity;

namespace Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Interface
{
	public interface I_ShimpentTemplate
	{
		/// <summary>
		/// Shipment templates that the implementing view lists for choosing.
		/// </summary>
		ICollection<ClE_ShipmentTemplateData> DataSource { get; set; }
	}
}
