namespace elmeTia.Utilities.MultiSystem.Utilities
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Starts at 1, so 0 means no system.
    /// </summary>
    public enum E_SystemType
    {
        Subiekt = 1,
        Navireo = 2,
        Nexo = 3,

        /// <summary>
        /// Editions the courier module's screens compare a licence's system with (Frm_Administration,
        /// UC_AddressSettings). No licence of this program carries them (its licences name Subiekt
        /// or Navireo): it stands below GOLD, so the Plus-option gates apply to it and no GOLD-only
        /// option opens.
        /// </summary>
        BASIC = 101,
        GOLD = 102,
        inFakturka = 103
    }
}
