/*
 * Both times fall on DateTime.MinValue's day, so only 08:00 and 18:00 matter.
 */
using System;

namespace ShippingCommon.Utilities
{
	public class Cl_DHLReceptionDefaults
	{
		public static DateTime ReceptionFrom { get { return new DateTime().AddHours(8); } }

		public static DateTime ReceptionTo { get { return new DateTime().AddHours(18); } }
	}
}
