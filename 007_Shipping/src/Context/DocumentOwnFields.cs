/*
 * A Name string with an integer Type, both plain settable properties.
 */
namespace Shipping.Context
{
    using System;

    public partial class DocumentOwnFields
    {
        public string Name { get; set; }
        public int Type { get; set; }
    }
}
