namespace Shipping.Utilities.DPD.Enumeration {
    /// <summary>
    /// rodzaj doręczenia
    /// </summary>
    public enum E_DeliveryKindDPD {
        /// <summary>
        /// PrivateAdress is 0 and is the default delivery kind.
        /// </summary>
        PrivateAdress,      // Adres prywatny
        OwnReceive          // Odbiór własny
    }
}
