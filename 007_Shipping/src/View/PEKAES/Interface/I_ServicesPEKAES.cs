/*
 * Services panel contract: cash on delivery and declared value with their amounts, a flag named
 * NoForstService, and SMS and email notices. Both Func events return contact data from their
 * handler, one for the sender and one for the recipient.
 */
using System;

using Shipping.Entity;

namespace Shipping.View.PEKAES.Interface
{
	using Shipping.Interface;

	internal interface I_ServicesPEKAES
	{
		Boolean CodService { get; set; }
		Boolean DeclaredValueService { get; set; }
		Decimal DeclaredValue { get; set; }
        Decimal CodValue { get; set; }
		Boolean NoForstService { get; set; }
		/// <summary>
		/// The notice flags form a grid of SMS or email, at receipt or at delivery, to the sender
		/// or the recipient, eight in all.
		/// </summary>
		Boolean SMSReceiveSender { get; set; }
		Boolean SMSReceiveRecipient { get; set; }
		Boolean EmailReceiveSender { get; set; }
		Boolean EmailReceiveRecipient { get; set; }
		Boolean SMSDeliverySender { get; set; }
		Boolean SMSDeliveryRecipient { get; set; }
		Boolean EmailDeliverySender { get; set; }
		Boolean EmailDeliveryRecipient { get; set; }
		event Func<ClE_SenderContactData> GetSenderContactDataEvent;
		event Func<ClE_RecipientContactData> GetRecipientContactDataEvent;
	}
}
