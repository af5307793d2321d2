namespace Shipping.Utilities.DPD.Enumeration {
    /// <summary>
    /// Usługa zwrotu
    /// </summary>
    public enum E_ReturnServiceDPD {
        /// <summary>
        /// Lack is 0, so by default no return service is chosen.
        /// </summary>
        Lack,               // Brak
        ReturnDelivery,     // Zwrot doręczenia
        ReturnDocument      // Zwrot dokumentu
    }
}
