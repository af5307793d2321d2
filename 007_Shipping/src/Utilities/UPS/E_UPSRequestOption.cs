/*
 * Two request options: Nonvaldate is 0 and Validate is 1.
 */
namespace Shipping.Utilities.UPS
{
	public enum E_UPSRequestOption
	{
		Nonvaldate						= 0,
		Validate						= 1
	}
}
