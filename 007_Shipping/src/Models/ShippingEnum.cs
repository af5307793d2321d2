/*
 * Groups three nested enums for condition matching, comparison operators and single-versus-range
 * choices; the outer class has no members of its own.
 */
using System;

namespace Shipping.Models
{
    public class ShippingEnum
    {
        public enum Conditions
        {
            Any = 0,
            All = 1,
            None = 2,
            Like = 3
        }
        public enum Operators
        {
            Default = 0,
            /// <summary>
            /// None is an alias of Default, so both equal 0 and cannot be told apart at run time.
            /// </summary>
            None = Default,
            Greater = 1,
            Less = 2,
            GreaterEqual = 3,
            LessEqual = 4,
            Equal = 5,
            NotEqual = 6
        }
        public enum RangeType
        {
            Single = 0,
            Range = 1
        }
    }
}
