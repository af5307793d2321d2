namespace Shipping.Utilities.DHL {
    /// <summary>
    /// Status przesyłki DHL
    /// </summary>
    public enum E_DHLShipmentStatus {
        /// <summary>
        /// Tworzenie paczki
        /// </summary>
        DWP,
        /// <summary>
        /// Paczka w sortowni
        /// </summary>
        SORT,
        /// <summary>
        /// Przyjęto w oddziale
        /// </summary>
        LK,
        /// <summary>
        /// Symulacja listu przewozowego
        /// </summary>
        AWI,
        /// <summary>
        /// Przesyłka doręczona
        /// </summary>
        DOR,
        /// <summary>
        /// Anulacja przesyłki
        /// </summary>
        AN,
        /// <summary>
        /// Przesyłka w drodze PL
        /// </summary>
        BRG,
        /// <summary>
        /// Przesyłka w drodze POL - zagranica
        /// </summary>
        LP,
        /// <summary>
        /// Operacja poza granicami Polski
        /// </summary>
        OP,
        /// <summary>
        /// Operacja w zawieszeniu z powodu trudności w doręczeniu przesyłki
        /// </summary>
        ZWN
    }
}
