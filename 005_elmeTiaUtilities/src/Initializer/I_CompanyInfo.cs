/*
 * Read-only company name paired with an E_SystemType.
 */
namespace elmeTia.Utilities.Initializer
{
    using System.Runtime.CompilerServices;
    using elmeTia.Utilities.MultiSystem.Utilities;

    public interface I_CompanyInfo
    {
        E_SystemType SystemType { get; }
        string Name { get; }
    }
}
