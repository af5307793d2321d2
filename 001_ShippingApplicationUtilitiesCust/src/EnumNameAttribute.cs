/*
 * Declares an attribute that carries a single name string.
 */
using System;

namespace Shipping.Application.Utilities.CustomAttribute
{
    public class EnumNameAttribute : Attribute
    {
        /// <summary>
        /// Set only by the constructor, which stores the argument unchecked.
        /// </summary>
        public string Name { get; private set; }
        public EnumNameAttribute(string vrpName)
        {
            this.Name = vrpName;
        }
    }
}
