/*
 * Delivery point chooser form contract holding the ClE_DocumentReceivingPoint entries, which can
 * be read or replaced as a whole.
 */
using System.Collections.Generic;

using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity;

using elmeTia.Controls.BaseForms.Interface;

namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface
{
	public interface I_DeliveryPointChooser : I_BaseForm
	{
		IEnumerable<ClE_DocumentReceivingPoint> DeliveryPoints
		{
			get;
			set;
		}
	}
}
