/*
 * Express package types, numbered from 1; none of them carries a display name attribute.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Utilities.UPS
{
	public enum E_UPSExpressPackageType
	{		
		OtherPackage					= 1,
		UPSPAK							= 2,
		UPSTube							= 3,
		UPSExpressBox					= 4,
		UPSEnvelope						= 5
	}
}
