/*
 * Abstract base for the per-product database managers, holding the server connection string that
 * every subclass uses.
 */
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager.Interface;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Utilities;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager
{
    public abstract class Cl_DatabaseManagerBase : I_DatabaseManager
    {
        /// <summary>
        /// Server-level connection string; subclasses derive per-database strings from it.
        /// </summary>
        protected readonly string vrcConnectionString;

        public Cl_DatabaseManagerBase(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
        }

        public abstract IEnumerable<Cl_Database> GetDatabases(IEnumerable<E_SystemType> vrpSystemTypes);

        public abstract IEnumerable<I_LicenseDetails> CheckSystemType(string vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpLicenseTypes);

        /// <summary>
        /// System types this manager answers for; Cl_DatabaseLoader routes each requested type to
        /// the single manager listing it.
        /// </summary>
        public abstract IEnumerable<E_SystemType> SystemTypes { get; }
    }
}
