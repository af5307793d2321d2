namespace Shipping.Utilities
{
    /// <summary>
    /// typ statusu do wyświetlenia
    /// </summary>
    public enum E_StatusType
    {
        /// <summary>
        /// Starts at 1, so Document is 2.
        /// </summary>
        Shipment = 1,
        Document
    }
}
