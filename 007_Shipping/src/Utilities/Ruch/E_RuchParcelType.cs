namespace Shipping.Utilities.Ruch {
    /// <summary>
    /// Typ przesyłki
    /// </summary>
    public enum E_RuchParcelType {
        /// <summary>
        /// Paczka
        /// </summary>
        Package = 1
    }
}
