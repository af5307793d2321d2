/*
 * Form contract for one service's extra data: building, floor, room, phone and an alternative
 * recipient, with a read-only shipment record.
 */
using System;

using Shipping.Context;

using elmeTia.Controls.BaseForms.Interface;

namespace Shipping.View.GLS.Interface
{
	internal interface I_DAWService : I_BaseForm
	{
		tb_cur_ShipmentGLS Shipment { get; } 

		String Building { get; set; }
		String Floor { get; set; }
		String Room { get; set; }
		String Phone { get; set; }
		String AlternativeRecipient { get; set; }
	}
}
