/*
 * Reads attributes placed on enum members by looking up the member whose name matches the value's
 * ToString text.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace ShippingCommon.Utilities
{
	public static class Cl_EnumExtension
	{
		public static T GetAttributeValue<T, U>(this Enum vrpEnum, Func<U, T> vrpExpression) where U : Attribute
		{
			// A value with no matching member, such as an undefined number, gives no member, so
			// default(T) is returned.
			var vrlMemberInfo = vrpEnum.GetType().GetMember(vrpEnum.ToString());

			if (vrlMemberInfo.Any())
			{
				var vrlCustomAttribute = vrlMemberInfo[0].GetCustomAttributes(typeof(U), false).Cast<U>().SingleOrDefault();

				if (vrlCustomAttribute != null)
					return vrpExpression(vrlCustomAttribute);
			}

			return default(T);
		}

		public static string GetAttributeDescription(this Enum vrpEnumValue)
		{
			DescriptionAttribute attr = vrpEnumValue.GetAttributeOfType<DescriptionAttribute>();
			return attr != null ? attr.Description : string.Empty;
		}

		private static T GetAttributeOfType<T>(this Enum vrpEnumValue) where T : Attribute
		{
			var attributes =
				vrpEnumValue.GetType().GetMember(vrpEnumValue.ToString())[0].GetCustomAttributes(typeof(T), false);
			return attributes.Length > 0 ? (T)attributes[0] : null;
		}
	}
}
