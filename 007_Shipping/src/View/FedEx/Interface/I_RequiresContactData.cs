/*
 * Read-only flags telling whether an email, a phone number or a contact person must be given.
 */
using System;

namespace Shipping.View.FedEx.Interface
{      
	internal interface I_RequiresContactData
	{
		Boolean RequiresEmail { get; }

		Boolean RequiresPhoneNumber { get; }

		Boolean RequiresContactPerson { get; }
	}
}
