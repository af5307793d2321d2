/*
 * Receive date, which is null when no date is set.
 */
using System;

namespace Shipping.View.ManyDocumentsInShipment.RealizationDateChooser.Interface
{
	public interface I_ReceiveDate
	{
		DateTime? ReceiveDate { get; set; }
	}
}
