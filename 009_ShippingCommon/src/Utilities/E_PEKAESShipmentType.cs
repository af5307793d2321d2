namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Typ przesyłki dla PEKAES.
    /// </summary>
    public enum E_PEKAESShipmentType
    {
        /// <summary>
        /// Smalls - Drobnica.
        /// </summary>
        Smalls = -1,

        /// <summary>
        /// Lack - Cała naczepa.
        /// </summary>
        Lack = 0,

        /// <summary>
        /// Package - Paczka.
        /// </summary>
        Package = 1,

        /// <summary>
        /// Palette - Paleta.
        /// </summary>
        Palette = 2,

        /// <summary>
        /// Partial - Paleta częściowa.
        /// </summary>
        Partial = 3
    }
}
