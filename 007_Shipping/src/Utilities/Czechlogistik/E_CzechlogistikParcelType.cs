namespace Shipping.Utilities.Czechlogistik {
    /// <summary>
    /// Typ przesyłki Czechlogistik
    /// </summary>
    public enum E_CzechlogistikParcelType {
        /// <summary>
        /// Typ standardowy
        /// </summary>
        Standard
    }
}
