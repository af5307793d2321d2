/*
 * GetSubkeyNames returns I_RegistryKey objects for the subkeys under the given key path, not plain
 * strings.
 */
namespace elmeTia.Utilities.RegistrySearcher
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public interface I_RegistrySearcher
    {
        IEnumerable<I_RegistryKey> GetSubkeyNames(string vrpRegistryKey);
    }
}
