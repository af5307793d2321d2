/*
 * Names the two pickup point types, each described by its own member name.
 */
using System.ComponentModel;

namespace Shipping.Utilities.Ruch.Enum
{
	public enum E_PointTypePwR
	{
		[Description("PSD")]
		PSD = 0,
		[Description("PSP")]
		PSP = 1
	}
}
