/*
 * Finds Nexo databases on a SQL Server instance. It lists the online user databases and then
 * probes each one for an InstalledProducts table containing a row whose Name is "Nexo".
 * GetDatabases returns every database that passes the probe. CheckSystemType returns the Nexo
 * license entry when the named database passes it. Any exception is logged, and the method then
 * returns what it has collected so far.
 */
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using static elmeTia.Controls.Utilities.Cl_Log;
using System.Text;

namespace elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager
{
    internal class Cl_NexoDatabaseManager : Cl_DatabaseManagerBase
    {
        /// <summary>
        /// Table probed in each candidate database.
        /// </summary>
        private const string vrcNexoTableName = "InstalledProducts";
        /// <summary>
        /// Schema-qualified form used for the value lookup.
        /// </summary>
        private const string vrcNexoTableNameWithSchema = "InsLauncher.InstalledProducts";
        private const string vrcNexoColumnName = "Name";
        private const string vrcNexoProductName = "Nexo";

        public Cl_NexoDatabaseManager(string vrpConnectionString) : base(vrpConnectionString)
        {
        }

        public override IEnumerable<Cl_Database> GetDatabases(IEnumerable<E_SystemType> vrpSystemTypes)
        {
            List<Cl_Database> vrlDatabases = new List<Cl_Database>();

            // Without Nexo among the requested types no connection is opened and an empty list is
            // returned.
            if (vrpSystemTypes.Any(l => l == E_SystemType.Nexo))
            {
                using (SqlConnection vrlConnection = new SqlConnection(vrcConnectionString))
                {
                    var vrlCommand = vrlConnection.CreateCommand();

                    vrlCommand.CommandType = System.Data.CommandType.Text;
                    vrlCommand.CommandText = GetAllDatabasesCommand();

                    vrlConnection.Open();

                    try
                    {
                        var vrlReader = vrlCommand.ExecuteReader();

                        while (vrlReader.Read())
                        {
                            string vrlDatabaseName = vrlReader[0].ToString();

                            // The probes below run against a connection string pointing at this
                            // database rather than at the server default.
                            var vrlDM = new Cl_DatabaseManager(GetConnectionString(vrlDatabaseName));

                            if (vrlDM.IsTableExists(vrcNexoTableName))
                            {
                                // A result above zero counts as "Nexo installed".
                                if(vrlDM.CheckValueExistsInDatabase(vrcNexoTableNameWithSchema, vrcNexoColumnName, vrcNexoProductName) > 0)
                                {
                                    vrlDatabases.Add(new Cl_Database() { Name = vrlDatabaseName, SystemType = E_SystemType.Nexo });
                                }
                            }
                        }
                    }
                    catch (Exception vrlEx)
                    {
                        Log.HandleException(vrlEx);
                    }
                }
            }

            return vrlDatabases;
        }

        public override IEnumerable<I_LicenseDetails> CheckSystemType(string vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpLicenseTypes)
        {
            List<I_LicenseDetails> vrlLicenseTypes = new List<I_LicenseDetails>();

            if (vrpLicenseTypes.Any(l => l.System == E_SystemType.Nexo))
            {
                using (SqlConnection vrlConnection = new SqlConnection(vrcConnectionString))
                {
                    var vrlCommand = vrlConnection.CreateCommand();

                    vrlCommand.CommandType = System.Data.CommandType.Text;
                    vrlCommand.CommandText = GetAllDatabasesCommand();

                    vrlConnection.Open();

                    try
                    {
                        var vrlReader = vrlCommand.ExecuteReader();

                        while (vrlReader.Read())
                        {
                            string vrlDatabaseName = vrlReader[0].ToString();

                            // Only the argument is trimmed, and the comparison is ordinal and
                            // case-sensitive. A null name throws inside the try and ends up
                            // logged.
                            if (vrlDatabaseName == vrpDatabaseName.Trim())
                            {
                                var vrlDM = new Cl_DatabaseManager(GetConnectionString(vrlDatabaseName));

                                if (vrlDM.IsTableExists(vrcNexoTableName))
                                {
                                    if (vrlDM.CheckValueExistsInDatabase(vrcNexoTableNameWithSchema, vrcNexoColumnName, vrcNexoProductName) > 0)
                                    {
                                        // Single throws (caught below) if the caller supplied more
                                        // than one Nexo entry.
                                        var vrlLicense = vrpLicenseTypes.Single(l => l.System == E_SystemType.Nexo);

                                        vrlLicenseTypes.Add(vrlLicense);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception vrlEx)
                    {
                        Log.HandleException(vrlEx);
                    }
                }
            }

            return vrlLicenseTypes;
        }

        public override IEnumerable<E_SystemType> SystemTypes
        {
            get
            {
                yield return E_SystemType.Nexo;
            }
        }

        #region Private

        /// <summary>
        /// Keeps all other keys of the server string and replaces only the catalog; for example,
        /// "Data Source=srv;Initial Catalog=master" with "Firma" becomes "...;Initial
        /// Catalog=Firma".
        /// </summary>
        private string GetConnectionString(string vrlDatabaseName)
        {
            var vrlCS = new SqlConnectionStringBuilder(vrcConnectionString)
            {
                InitialCatalog = vrlDatabaseName
            }.ToString();

            return vrlCS;
        }

        private string GetAllDatabasesCommand()
        {
            var vrlSB = new StringBuilder();

            // State 0 is ONLINE. The four system databases and distribution databases are
            // excluded, and results are sorted by name.
            vrlSB.Append("SELECT name FROM sys.databases WHERE state = 0 AND name NOT IN (N'master', N'model', N'msdb', N'tempdb') AND is_distributor = 0 ORDER BY name");

            return vrlSB.ToString();
        }

        #endregion
    }
}
