/*
 * Domestic (0) or international (1) destination, each with a Polish display name.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.View.InPost.Enum
{
	public enum E_InPostPackageDestination
	{
		[EnumName("Przesyłka Krajowa")]
		PL		= 0,
		[EnumName("Przesyłka międzynarodowa")]
		Other	= 1,
	}
}
