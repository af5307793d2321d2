/*
 * Form contract for a service's personal and document data: birth date, nationality, document
 * type, number and page, a signature number, and copy counts for the recipient and the sender,
 * with a read-only shipment record.
 */
using System;

using Shipping.Context;

using elmeTia.Controls.BaseForms.Interface;

namespace Shipping.View.GLS.Interface
{
	internal interface I_IDENTService : I_BaseForm
	{
		tb_cur_ShipmentGLS Shipment { get; }

		DateTime BirthDate { get; set; }
		
		String Nationality { get; set; }

		Int32 DocumentType { get; set; }

		String DocumentNumber { get; set; }

		Int32 DocumentPageNumber { get; set; }

		Int32 SignatureNumber { get; set; }

		Int32 CopyForRecpient { get; set; }

		Int32 CopyForSender { get; set; }
	}
}
