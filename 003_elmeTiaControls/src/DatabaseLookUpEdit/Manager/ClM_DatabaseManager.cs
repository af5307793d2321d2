/*
 * Lists the databases on the SQL Server that a connection string points to, in name order, read
 * from sys.databases. The connection and reader live only for the call, and the names are copied
 * into a new list, so the result is usable after the connection closes.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Controls.DatabaseLookUpEdit.Model;

namespace elmeTia.Controls.DatabaseLookUpEdit.Manager
{
    /// <summary>
    /// Reads the names of the databases on the server of a connection string.
    /// </summary>
    public class ClM_DatabaseManager
    {
        public IEnumerable<Cl_DatabaseName> LoadDatabaseList(string vrpConnectionString)
        {
            List<Cl_DatabaseName> vrlDatabases = new List<Cl_DatabaseName>();

            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            using (SqlCommand vrlCommand = new SqlCommand("SELECT name FROM sys.databases ORDER BY name", vrlConnection))
            {
                // A failure to connect or to run the query propagates to the caller, and no
                // partial list is returned.
                vrlConnection.Open();
                using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                {
                    while (vrlReader.Read())
                    {
                        // Column 0 is the name selected by the query.
                        vrlDatabases.Add(new Cl_DatabaseName { Name = vrlReader.GetString(0) });
                    }
                }
            }

            return vrlDatabases;
        }
    }
}
