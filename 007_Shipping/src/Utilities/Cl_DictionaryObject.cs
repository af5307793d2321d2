/*
 * Turns the members of an enum type into Cl_DictionaryObject records, each holding the value, the
 * member name and a display name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Utilities
{
    public class Cl_DictionaryObject
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }

        public static IEnumerable<Cl_DictionaryObject> ReturnListFromEnum<T>()
        {
            var arDictionaryObject = new List<Cl_DictionaryObject>();
            // T has no enum constraint, so a non-enum type argument is only rejected here at run
            // time, with ArgumentException.
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("To nie jest enum");
            }

            var type = typeof(T);
            foreach (var value in Enum.GetValues(type))
            {
                var memInfo = type.GetMember(value.ToString());
                var attributes = memInfo[0].GetCustomAttributes(typeof(EnumNameAttribute), false);
                var description = string.Empty;

                if (attributes.Any())
                {
                    description = ((EnumNameAttribute)attributes.First()).Name;
                }
                else
                {
                    description = value.ToString();
                }

                // Description holds the member name, and Name holds the EnumNameAttribute name or
                // falls back to the member name. (int)value unboxes, which throws
                // InvalidCastException for an enum whose underlying type is not int.
                arDictionaryObject.Add(new Cl_DictionaryObject(){Id = (int)value, Description = value.ToString(), Name = description});
            }

            return arDictionaryObject;
        }
    }
}
