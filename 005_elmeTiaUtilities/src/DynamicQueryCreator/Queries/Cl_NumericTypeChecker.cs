/*
 * Decides from its TypeCode whether a type is a built-in numeric type or a Nullable<T> of one.
 */
namespace elmeTia.Utilities.DynamicQueryCreator.Queries
{
    using System;

    public class Cl_NumericTypeChecker
    {
        public bool IsNumericType(object vrpObject)
        {
            // The object must not be null, since its runtime type is read.
            return this.IsNumericType(vrpObject.GetType());
        }

        public bool IsNumericType(Type vrpType)
        {
            // An enum reports the TypeCode of its underlying type, so enums count as numeric;
            // char, bool, DateTime and string do not.
            switch (Type.GetTypeCode(vrpType))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single:
                    return true;
                case TypeCode.Object:
                    // int? has TypeCode.Object, is unwrapped to int and so returns true; other
                    // object types return false.
                    return vrpType.IsGenericType &&
                           vrpType.GetGenericTypeDefinition() == typeof(Nullable<>) &&
                           this.IsNumericType(Nullable.GetUnderlyingType(vrpType));
                default:
                    return false;
            }
        }
    }
}
