/*
 * Plain item holding a description, a type number and a checked flag.
 */
namespace Shipping.Utilities
{
    public class Cl_TypeOfDocument
    {
        public string Description { get; set; }
        public int Type { get; set; }
        public bool Checked { get; set; }
    }
}
