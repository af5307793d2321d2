/*
 * Describes one database row for the company list: its name, the display name of its system and
 * its system type. The three properties are set only in the constructor, and the company grid
 * binds its columns to Name and SystemName.
 */
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Initializer;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Utilities
{
    public class Cl_DatabaseViewModel : I_CompanyInfo
    {
        public Cl_DatabaseViewModel(string vrpName, string vrpSystemName, E_SystemType vrpSystemType)
        {
            this.Name = vrpName;
            this.SystemName = vrpSystemName;
            this.SystemType = vrpSystemType;
        }

        /// <summary>
        /// Nazwa
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Nazwa systemu
        /// </summary>
        public string SystemName { get; private set; }

        /// <summary>
        /// system obsługiwany przez firmę
        /// </summary>
        public E_SystemType SystemType { get; private set; }
    }
}
