/*
 * Extension method that parses a string into enum type T. It throws InvalidCastException when T is
 * not an enum or when the string names no member of T.
 */
using System;
namespace Shipping.Utilities.EnumConverter
{
    public static class Cl_EnumConverter
    {
        public static T ConvertToEnum<T>(this string value)
        {
            if (typeof(T).BaseType != typeof(Enum))
            {
                throw new InvalidCastException();
            }

            // Matches member names case-sensitively, so numeric text is rejected.
            if (!Enum.IsDefined(typeof(T), value))
            {
                throw new InvalidCastException();
            }

            try
            {
                return (T)Enum.Parse(typeof(T), value);
            }
            catch
            {
                throw;
            }
        }
    }
}
