namespace Shipping.Utilities
{
    /// <summary>
    /// Typ numeru telefonu
    /// </summary>
    public enum E_PhoneType
    {
        /// <summary>
        /// Values start at 1, so 0 is not a valid phone type.
        /// </summary>
        Business = 1,
        Home    ,
        Mobile
    }
}
