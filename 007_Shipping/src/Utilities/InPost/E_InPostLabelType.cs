namespace Shipping.Utilities.InPost
{
    /// <summary>
    /// typ etykiety
    /// </summary>
    public enum E_InPostLabelType {
        /// <summary>
        /// Starts at 1, so 0 is not a valid label type.
        /// </summary>
        A4 = 1,         // A4
        A6P             // A6P
    }
}
