/*
 * Write-only setter that passes base address information to the recipient address view.
 */
using Shipping.Utilities.Geocoding.Entity;

namespace Shipping.View.InPost.Interface
{
      
	internal interface I_InPostRecipientAddress
	{
		ClE_BaseAddressInformation BasicAddressInformation { set; }
	}
}
