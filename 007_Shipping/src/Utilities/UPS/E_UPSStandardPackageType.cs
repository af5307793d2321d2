/*
 * Standard package types, each with a Polish EnumNameAttribute label for display.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Utilities.UPS
{
	public enum E_UPSStandardPackageType
	{
		[EnumNameAttribute("Opakowanie klienta")]
		OtherPackage					= 1,
		[EnumNameAttribute("Paleta")]
		Palette							= 2,
	}
}
