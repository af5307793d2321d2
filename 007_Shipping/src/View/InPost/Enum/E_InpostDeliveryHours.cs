/*
 * Delivery hours held as the values 1 to 9, each labelled with its clock time.
 */
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.View.InPost.Enum
{
	public enum E_InpostDeliveryHours
	{
		/// <summary>
		/// The hour is the value plus 8: NineAM is 1 for 9:00, and FivePM is 9 for 17:00.
		/// </summary>
		[EnumName("9:00")]
		NineAM = 1,
		[EnumName("10:00")]
		TenAM = 2,
		[EnumName("11:00")]
		ElevenAM = 3,
		[EnumName("12:00")]
		TwelveAM = 4,
		[EnumName("13:00")]
		OnePM = 5,
		[EnumName("14:00")]
		TwoPM = 6,
		[EnumName("15:00")]
		ThreePM = 7,
		[EnumName("16:00")]
		FourPM = 8,
		[EnumName("17:00")]
		FivePM = 9
	}
}
