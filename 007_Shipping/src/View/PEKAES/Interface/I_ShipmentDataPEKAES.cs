/*
 * Shipment data contract: a reference number, nullable receive and delivery dates, terminal and
 * handling flags, and the recipient's contact person. SetCorrespondenceData takes a customer id
 * and a flag telling whether the customer changed.
 */
using System;

namespace Shipping.View.PEKAES.Interface
{
      
	internal interface I_ShipmentDataPEKAES
	{
		String RefNumber { get; set; }
		DateTime? ReceiveDate { get; set; }
		DateTime? DeliveryDate { get; set; }
		Boolean DeliveryToTerminal { get; set; }
		Boolean ReceiveFromTerminal { get; set; }
		Boolean Stackable { get; set; }
		Boolean OnlyPackageReturn { get; set; }
		Boolean HomeBranch { get; set; }
		String RecipientContactPersonName { get; set; }
		String RecipientContactPersonLastName { get; set; }
		String RecipientContactPersonEmail { get; set; }
		String RecipientContactPersonPhone { get; set; }

		void SetCorrespondenceData(Int32 vrpCustomerId, Boolean vrpCustomerChanged);
	}
}
