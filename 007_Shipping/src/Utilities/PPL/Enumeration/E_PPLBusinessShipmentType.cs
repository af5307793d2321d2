namespace Shipping.Utilities.PPL.Enumeration {
    /// <summary>
    /// typ przesyłki
    /// </summary>
    public enum E_PPLBusinessShipmentType {
        /// <summary>
        /// Standard is 0 and is the default.
        /// </summary>
        Standard,       // Standard
        CoD             // Za pobraniem
    }
}
