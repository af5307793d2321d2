namespace Shipping.Utilities.DPD.Enumeration {
    /// <summary>
    /// Typ przesyłki DPD
    /// </summary>
    public enum E_DPDParcelType {
        /// <summary>
        /// Lack is 0, so an unset parcel type reads as none.
        /// </summary>
        Lack,           // Brak
        Standard        // Standard
    }
}
