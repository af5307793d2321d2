/*
 * Lists a registry key's value names and reads each value as a string by its name.
 */
namespace elmeTia.Utilities.RegistrySearcher
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public interface I_RegistryKey
    {
        IEnumerable<string> GetValueNames();
        string GetValue(string vrpName);
    }
}
