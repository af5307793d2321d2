/*
 * Recognises Navireo and Subiekt databases by database-level extended properties. A property named
 * "inspdm" marks Navireo, and "inspdmQuattro" marks Subiekt. One batch gathers these properties
 * from every database into a temporary table and joins it to the online databases. GetDatabases
 * maps each returned row to a database entry. CheckSystemType picks the rows for one database name
 * and returns the matching license entries. Errors are logged, and the rows collected so far are
 * returned.
 */
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager.Interface;
using static elmeTia.Controls.Utilities.Cl_Log;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Security;
using elmeTia.Utilities.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace elmeTia.Controls.SelectDatabase.Utilities.DatabaseManager
{
    public class Cl_SubiektNavireoDatabaseManager : Cl_DatabaseManagerBase
    {
        public Cl_SubiektNavireoDatabaseManager(string vrpConnectionString) : base(vrpConnectionString)
        {
        }

        public override IEnumerable<Cl_Database> GetDatabases(IEnumerable<E_SystemType> vrpSystemTypes)
        {
            return GetSubiektNavireoDatabases(vrpSystemTypes);
        }

        public override IEnumerable<I_LicenseDetails> CheckSystemType(string vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpLicenseTypes)
        {
            return CheckSubiektNavireoSystemType(vrpDatabaseName, vrpLicenseTypes);
        }

        /// <summary>
        /// Two types, so Cl_DatabaseLoader may query this manager twice per request.
        /// </summary>
        public override IEnumerable<E_SystemType> SystemTypes
        {
            get
            {
                yield return E_SystemType.Navireo;
                yield return E_SystemType.Subiekt;
            }
        }

        /// <summary>
        /// Builds one batch that creates #EP, fills it through sp_msforeachdb ('?' becomes each
        /// database name), selects name/property/value for online databases, and drops #EP.
        /// </summary>
        private string GetAllDatabasesWithExCommand(IEnumerable<string> vrpExtendedProperties)
        {
            StringBuilder vrlSB = new StringBuilder();

            // class=0 limits properties to the database itself. CAST to varchar with no length
            // keeps at most 30 characters.
            vrlSB.Append("CREATE TABLE #EP (DatabaseName varchar(255), PropertyName varchar(max), PropertyValue varchar(max)) " +
                "EXEC sp_msforeachdb 'INSERT INTO #EP SELECT ''?'' AS DatabaseName, CAST(name AS varchar), CAST(Value AS varchar) FROM [?].sys.extended_properties WHERE class=0' " +
                "SELECT db.Name, #EP.PropertyName, #EP.PropertyValue " +
                "FROM sys.databases db " +
                "LEFT OUTER JOIN #EP ON db.name = #EP.DatabaseName " +
                "WHERE databasepropertyex(db.Name, 'status' ) = 'ONLINE' ");

            // With no names the filter is skipped and every online database row, including ones
            // with no property (NULL), is returned. For two names the clause reads "AND
            // PropertyName IN ('inspdm', 'inspdmQuattro')". A WHERE filter on the joined column
            // also drops databases lacking those properties.
            if (vrpExtendedProperties.Any())
            {
                vrlSB.Append(String.Format("AND PropertyName IN ('{0}') ", String.Join(@"', '", vrpExtendedProperties.ToArray())));
            }

            // The DROP runs after the SELECT in the same batch.
            vrlSB.Append("ORDER BY name DROP TABLE #EP");

            return vrlSB.ToString();
        }

        private IEnumerable<Cl_Database> GetSubiektNavireoDatabases(IEnumerable<E_SystemType> vrpSystemTypes)
        {
            List<Cl_Database> vrlSubiektNavireoDatabases = new List<Cl_Database>();

            // Neither type requested: no query, empty result.
            if (vrpSystemTypes.Any(l => l == E_SystemType.Navireo || l == E_SystemType.Subiekt))
            {
                List<String> vrlExtendedProperties = new List<string>();

                if (vrpSystemTypes.Any(l => l == E_SystemType.Navireo))
                {
                    vrlExtendedProperties.Add("inspdm");
                }

                if (vrpSystemTypes.Any(l => l == E_SystemType.Subiekt))
                {
                    vrlExtendedProperties.Add("inspdmQuattro");
                }

                using (SqlConnection vrlConnection = new SqlConnection(vrcConnectionString))
                {
                    var vrlCommand = vrlConnection.CreateCommand();

                    vrlCommand.CommandType = System.Data.CommandType.Text;
                    vrlCommand.CommandText = GetAllDatabasesWithExCommand(vrlExtendedProperties);

                    vrlConnection.Open();

                    try
                    {
                        var vrlReader = vrlCommand.ExecuteReader();

                        while (vrlReader.Read())
                        {
                            // Column 1 is PropertyName: "inspdm" maps to Navireo and any other
                            // value to Subiekt. A database carrying both properties yields two
                            // entries.
                            vrlSubiektNavireoDatabases.Add(new Cl_Database()
                            {
                                Name = vrlReader[0].ToString(),
                                SystemType = vrlReader[1].ToString() == "inspdm" ? E_SystemType.Navireo : E_SystemType.Subiekt
                            });
                        }
                    }
                    catch (Exception vrlEx)
                    {
                        Log.HandleException(vrlEx);
                    }
                }
            }

            return vrlSubiektNavireoDatabases;
        }

        private IEnumerable<I_LicenseDetails> CheckSubiektNavireoSystemType(string vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpLicenseTypes)
        {
            List<I_LicenseDetails> vrlLicenseTypes = new List<I_LicenseDetails>();

            // Property names are added only for license types present, so each returned row
            // matches a supplied license.
            if (vrpLicenseTypes.Any(l => l.System == E_SystemType.Navireo || l.System == E_SystemType.Subiekt))
            {
                List<String> vrlExtendedProperties = new List<string>();

                if (vrpLicenseTypes.Any(l => l.System == E_SystemType.Navireo))
                {
                    vrlExtendedProperties.Add("inspdm");
                }

                if (vrpLicenseTypes.Any(l => l.System == E_SystemType.Subiekt))
                {
                    vrlExtendedProperties.Add("inspdmQuattro");
                }

                using (SqlConnection vrlConnection = new SqlConnection(vrcConnectionString))
                {
                    var vrlCommand = vrlConnection.CreateCommand();

                    vrlCommand.CommandType = System.Data.CommandType.Text;
                    vrlCommand.CommandText = GetAllDatabasesWithExCommand(vrlExtendedProperties);

                    vrlConnection.Open();

                    try
                    {
                        var vrlReader = vrlCommand.ExecuteReader();

                        while (vrlReader.Read())
                        {
                            // Only the argument is trimmed; the comparison is case-sensitive.
                            if (vrlReader[0].ToString() == vrpDatabaseName.Trim())
                            {
                                // The IN filter guarantees the matching license exists. Single
                                // still throws (caught below) if that system appears twice in the
                                // input.
                                var vrlLicenseDetails = vrlReader[1].ToString() == "inspdm" ? vrpLicenseTypes.Single(l => l.System == E_SystemType.Navireo) : vrpLicenseTypes.Single(l => l.System == E_SystemType.Subiekt);

                                vrlLicenseTypes.Add(vrlLicenseDetails);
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
    }
}
