namespace Shipping.Utilities.PPL.Enumeration
{
    /// <summary>
    /// zależność od terminu dostawy oraz metody odbioru bezwzględnie z SDK
    /// </summary>
    public enum E_PPLReturnDocumentMethod
    {
        /// <summary>
        /// <para>Czas dostawy: DO 24H DO 5KM</para>
        /// <para>METODA ODBIORU POTWIERDZENIA ODBIORU: POCZTEX</para>
        /// </summary>
        Pocztex = 1,

        /// <summary>
        /// <para>Czas dostawy: EKSPRES24</para>
        /// <para>METODA ODBIORU POTWIERDZENIA ODBIORU: LIST ZWYKŁY PRIORYTETOWY</para>
        /// </summary>
        RegularPreferential = 2,

        /// <summary>
        /// <para>Czas dostawy: DO 48H</para>
        /// <para>METODA ODBIORU POTWIERDZENIA ODBIORU: LIST ZWYKŁY EKONOMICZNY</para>
        /// </summary>
        RegularEconomical = 3,

        /// <summary>
        /// <para>Czas dostawy: EKSPRES24</para>
        /// <para>METODA ODBIORU POTWIERDZENIA ODBIORU: LIST POLECONY PRIORYTETOWY</para>
        /// </summary>
        RegisteredPreferential = 4,

        /// <summary>
        /// <para>Czas dostawy: PACZKA 48</para>
        /// <para>METODA ODBIORU POTWIERDZENIA ODBIORU: LIST POLECONY EKONOMICZNY</para>
        /// </summary>
        RegisteredEconomical = 5
    }
}
