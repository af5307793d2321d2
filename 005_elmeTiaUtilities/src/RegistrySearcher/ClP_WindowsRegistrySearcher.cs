/*
 * Exposes keys under HKEY_LOCAL_MACHINE through I_RegistrySearcher and I_RegistryKey. The searcher
 * opens a key by path and lazily yields each subkey that can be opened, wrapped in
 * Cl_WindowsRegistryKey, whose methods read values and value names.
 */
using Microsoft.Win32;
using System.Collections.Generic;

namespace elmeTia.Utilities.RegistrySearcher
{
    public class Cl_WindowsRegistrySearcher : I_RegistrySearcher
    {
        /// <summary>
        /// As an iterator, the parent key opens only when enumeration starts and stays open until
        /// enumeration ends or is disposed. A missing key gives an empty sequence.
        /// </summary>
        public IEnumerable<I_RegistryKey> GetSubkeyNames(string vrpRegistryKey)
        {
            using (RegistryKey vrlKey = Registry.LocalMachine.OpenSubKey(vrpRegistryKey))
            {
                if(vrlKey != null)
                {
                    foreach (string vrlSubKeyName in vrlKey.GetSubKeyNames())
                    {
                        RegistryKey vrlSubKey = vrlKey.OpenSubKey(vrlSubKeyName);

                        // Subkeys that OpenSubKey cannot open come back null and are skipped.
                        if(vrlSubKey != null)
                            yield return new Cl_WindowsRegistryKey(vrlSubKey);
                    }
                }
            }
        }
    }

    public class Cl_WindowsRegistryKey : I_RegistryKey
    {
        private readonly RegistryKey vrcRegistryKey;

        internal Cl_WindowsRegistryKey(RegistryKey vrpRegistryKey)
        {
            vrcRegistryKey = vrpRegistryKey;
        }

        public string GetValue(string vrpName)
        {
            // An absent value name gives null; any other value is returned in its ToString form,
            // so numeric values come back as decimal text.
            object vrlValue = vrcRegistryKey.GetValue(vrpName);

            if (vrlValue == null)
                return null;

            return vrlValue.ToString();
        }

        public IEnumerable<string> GetValueNames()
        {
            return vrcRegistryKey.GetValueNames();
        }
    }
}
