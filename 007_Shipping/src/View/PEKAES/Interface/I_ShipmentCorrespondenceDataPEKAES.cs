/*
 * Correspondence data contract: a flag marking the shipment as correspondence, then the sender's
 * symbol, company, name, address, email and phone, and a separate contact person with name, email
 * and phone.
 */
using System;

namespace Shipping.View.PEKAES.Interface
{
      
	internal interface I_ShipmentCorrespondenceDataPEKAES
	{
		Boolean CorrespondenceShipment { get; set; }
		String SenderSymbol { get; set; }
		String SenderCompanyName { get; set; }
		String SenderFirstName { get; set; }
		String SenderLastName { get; set; }
		String SenderStreet { get; set; }
		String SenderHouseNumber { get; set; }
		String SenderLocalNumber { get; set; }
		String SenderCity { get; set; }
		String SenderPostCode { get; set; }
		String SenderEmail { get; set; }
		String SenderPhone { get; set; }
		String SenderContactPersonName { get; set; }
		String SenderContactPersonLastName { get; set; }
		String SenderContactPersonEmail { get; set; }
		String SenderContactPersonPhone { get; set; }
	}
}
