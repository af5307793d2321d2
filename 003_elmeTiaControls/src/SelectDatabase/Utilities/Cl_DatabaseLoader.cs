/*
 * Collects the selectable databases and the license types a database supports by sending each
 * request to the database manager that claims the requested system type, then merging the answers.
 * The manager sequence comes from an iterator, so every enumeration of it builds new manager
 * objects from the stored connection string. Both public methods remove repeated entries from the
 * merged results, because a manager that serves several system types is asked once per type.
 */
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager;
using elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Security;
using elmeTia.Utilities.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.SelectDatabase.Utilities
{
    public class Cl_DatabaseLoader
    {
        private readonly string vrcConnectionString;
        /// <summary>
        /// Lazy sequence: each Single call below enumerates it again and constructs new managers.
        /// </summary>
        private readonly IEnumerable<I_DatabaseManager> vrcDatabaseManagers;

        public Cl_DatabaseLoader(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
            vrcDatabaseManagers = GetDatabaseManagers();
        }

        public IEnumerable<Cl_Database> GetDatabases(IEnumerable<E_SystemType> vrpSystemTypes)
        {
            List<Cl_Database> vrlAllDatabases = new List<Cl_Database>();

            foreach (var vrlSystemType in vrpSystemTypes)
            {
                // Single throws if no manager, or more than one manager, lists the type. The full
                // type list is passed, so when Navireo and Subiekt are both requested the same
                // manager answers twice.
                var vrlDatabases = vrcDatabaseManagers.Single(x => x.SystemTypes.Contains(vrlSystemType)).GetDatabases(vrpSystemTypes);

                foreach(var vrlDatabase in vrlDatabases)
                {
                    // Identity is name plus system type, so a database reported under two system
                    // types stays listed twice.
                    if (!vrlAllDatabases.Any(x => x.Name == vrlDatabase.Name && x.SystemType == vrlDatabase.SystemType))
                    {
                        vrlAllDatabases.Add(vrlDatabase);
                    }
                }
            }

            return vrlAllDatabases.OrderBy(x => x.Name);
        }

        public IEnumerable<I_LicenseDetails> CheckSystemType(string vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpLicenseTypes)
        {
            var vrlLicenseDetails = new List<I_LicenseDetails> ();

            foreach (var vrlLicense in vrpLicenseTypes)
            {
                // Same routing as GetDatabases: one call per license entry, each receiving all
                // license entries.
                var vrlLicenseDetailsList = vrcDatabaseManagers.Single(x => x.SystemTypes.Contains(vrlLicense.System))
                    .CheckSystemType(vrpDatabaseName, vrpLicenseTypes);

                foreach (var vrlLicenseDetail in vrlLicenseDetailsList)
                {
                    // Only the first detail per System is kept.
                    if (!vrlLicenseDetails.Any(x => x.System == vrlLicenseDetail.System))
                    {
                        vrlLicenseDetails.Add(vrlLicenseDetail);
                    }
                }
            }

            return vrlLicenseDetails;
        }

        #region Private

        private IEnumerable<I_DatabaseManager> GetDatabaseManagers()
        {
            yield return new Cl_SubiektNavireoDatabaseManager(vrcConnectionString);
            yield return new Cl_NexoDatabaseManager(vrcConnectionString);
        }

        #endregion
    }
}
