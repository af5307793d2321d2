/*
 * Address chooser form contract that exposes its UC_AddressList control.
 */
using Shipping.View.ManyDocumentsInShipment.AddressChooser.View;

using elmeTia.Controls.BaseForms.Interface;

namespace Shipping.View.ManyDocumentsInShipment.AddressChooser.Interface
{
	public interface I_AddressChooser : I_BaseForm
	{
		UC_AddressList AddressList { get; set; }
	}
}
