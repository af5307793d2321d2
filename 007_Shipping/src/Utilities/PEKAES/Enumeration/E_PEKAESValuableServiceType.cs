namespace Shipping.Utilities.PEKAES.Enumeration {
    /// <summary>
    /// typ wartościowej przesyłki
    /// </summary>
    public enum E_PEKAESValuableServiceType {
        /// <summary>
        /// <para>(Brak)</para>
        /// </summary>
        Lack,

        /// <summary>
        /// <para>Deklaracja wartości</para>
        /// </summary>
        DeclaredValue,

        /// <summary>
        /// <para>Wartość pobrania</para>
        /// </summary>
        CodValue
    }
}
