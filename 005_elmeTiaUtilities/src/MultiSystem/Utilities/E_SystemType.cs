/*
 * Explicit values 1 to 3 and 102 to 103; I_ConfigFile and I_CompanyInfo use this type, and 0 has
 * no name.
 */
namespace elmeTia.Utilities.MultiSystem.Utilities
{
    using System.Runtime.CompilerServices;

    public enum E_SystemType
    {
        Subiekt = 1,
        Navireo = 2,
        Nexo = 3,
        GOLD = 102,
        inFakturka = 103
    }
}
