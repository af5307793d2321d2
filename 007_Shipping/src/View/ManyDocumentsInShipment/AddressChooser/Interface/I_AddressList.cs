/*
 * Address list contract over ClE_ShipmentAddress rows, with the ids of the documents it works on.
 */
using System;
using System.Collections.Generic;

using Shipping.Context;

using elmeTia.Controls.BaseForms.Interface;

namespace Shipping.View.ManyDocumentsInShipment.AddressChooser.Interface
{
	public interface I_AddressList : I_BaseList<ClE_ShipmentAddress>
	{
		IEnumerable<Int32> DocumentIds { get; set; }
	}
}
