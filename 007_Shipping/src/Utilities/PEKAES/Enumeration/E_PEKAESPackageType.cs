using Shipping.Application.Utilities.CustomAttribute;

namespace Shipping.Utilities.PEKAES.Enumeration {
    /// <summary>
    /// Typ paczki PEKAES
    /// </summary>
    public enum E_PEKAESPackageType {
        /// <summary>
        /// <para>null</para>
        /// </summary>
        [EnumName("Brak")]
        Lack,
        /// <summary>
        /// <para>PALETA</para>
        /// </summary>
        [EnumName("PALETA")]
        PALETA = 1,
        /// <summary>
        /// <para>EUR</para>
        /// </summary>
        [EnumName("EUR")]
        EUR = 2,
        /// <summary>
        /// <para>PLP</para>
        /// </summary>
        [EnumName("PLP")]
        PLP = 3,
        /// <summary>
        /// <para>PLPAL</para>
        /// </summary>
        [EnumName("PLPAL")]
        PLPAL = 4,
        /// <summary>
        /// <para>PAL15</para>
        /// </summary>
        [EnumName("PAL15")]
        PAL15 = 5,
        /// <summary>
        /// <para>PAL1307</para>
        /// </summary>
        [EnumName("PAL1307")]
        PAL1307 = 6,
        /// <summary>
        /// <para>COLI</para>
        /// </summary>
        [EnumName("COLI")]
        COLI = 7,
        /// <summary>
        /// <para>PAL.INNA</para>
        /// </summary>
        [EnumName("PAL.INNA")]
        PALINNA = 8,
        /// <summary>
        /// <para>DLG</para>
        /// </summary>
        [EnumName("DLG")]
        DLG = 9,
        /// <summary>
        /// <para>PAC</para>
        /// </summary>
        [EnumName("PAC")]
        PAC = 10,
        /// <summary>
        /// <para>P1.4</para>
        /// </summary>
        [EnumName("P1.4")]
        P14 = 11,
        /// <summary>
        /// <para>PAL1010</para>
        /// </summary>
        [EnumName("PAL1010")]
        PAL1010 = 12,
        /// <summary>
        /// <para>PAL1310</para>
        /// </summary>
        [EnumName("PAL1310")]
        PAL1310 = 13,
        /// <summary>
        /// <para>PACZKA</para>
        /// </summary>
        [EnumName("PACZKA")]
        PACZKA = 14
    }
}
