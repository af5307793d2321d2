namespace Shipping.Utilities.Ruch.Enum {
    /// <summary>
    /// typ adresu RUCH
    /// </summary>
    public enum E_AddressTypeRuch {
        /// <summary>
        /// Starts at 1; ReturnAddress is 2.
        /// </summary>
        SenderAddress = 1,      // Dane adresu nadawcy
        ReturnAddress           // Dane adresu zwrotu
    }
}
