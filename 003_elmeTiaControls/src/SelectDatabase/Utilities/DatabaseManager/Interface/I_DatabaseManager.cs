/*
 * Internal manager that lists databases for the given system types, checks a database name against
 * a set of license details and returns license details, and exposes its system types.
 */
using System.Collections.Generic;
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager.Interface
{
    interface I_DatabaseManager
    {
        IEnumerable<Cl_Database> GetDatabases(IEnumerable<E_SystemType> vrpLicenseTypes);

        IEnumerable<I_LicenseDetails> CheckSystemType(string vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpSystemTypes);

        IEnumerable<E_SystemType> SystemTypes { get; }
    }
}
