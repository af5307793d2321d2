/*
 * Lists the names of online databases on a server: GetAllDatabases opens its own connection, runs
 * the batch from GetAllDatabasesWithExCommand and gathers the first column of each row.
 */
namespace elmeTia.Utilities.DataAccess.Server
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using elmeTia.Utilities.Log.AppFrameLogger;

    public class Cl_AllDatabasesLoader
    {
        readonly string vrcConnectionString;

        public Cl_AllDatabasesLoader(string vrpConnectionString)
        {
            this.vrcConnectionString = vrpConnectionString;
        }

        public IEnumerable<string> GetAllDatabases()
        {
            var vrlDatabases = new List<string>();

            using (var vrlConnection = new SqlConnection(this.vrcConnectionString))
            {
                var vrlCommand = vrlConnection.CreateCommand();
                vrlCommand.CommandType = CommandType.Text;
                vrlCommand.CommandText = this.GetAllDatabasesWithExCommand();

                // Open is outside the try, so connection failures reach the caller rather than the
                // log.
                vrlConnection.Open();

                try
                {
                    var vrlReader = vrlCommand.ExecuteReader();
                    while (vrlReader.Read())
                    {
                        // The join with extended properties yields one row per database-level
                        // property, so a database with two properties is listed twice.
                        vrlDatabases.Add(vrlReader[0].ToString());
                    }
                }
                catch (System.Exception vrlException)
                {
                    // Execution or read errors are logged, and the names gathered so far are
                    // returned, possibly none.
                    Cl_AppFrameLogger.Logger.Error(vrlException);
                }
            }

            return vrlDatabases;
        }

        string GetAllDatabasesWithExCommand()
        {
            var vrlCommand = new StringBuilder();
            // Gathers database-level (class=0) extended properties into a temp table, left-joins
            // them to sys.databases so databases without any still appear, keeps the ONLINE ones
            // and sorts by name.
            vrlCommand.Append("CREATE TABLE #EP (DatabaseName varchar(255), PropertyName varchar(max), PropertyValue varchar(max)) EXEC sp_msforeachdb 'INSERT INTO #EP SELECT ''?'' AS DatabaseName, CAST(name AS varchar), CAST(Value AS varchar) FROM [?].sys.extended_properties WHERE class=0' SELECT db.Name, #EP.PropertyName, #EP.PropertyValue FROM sys.databases db LEFT OUTER JOIN #EP ON db.name = #EP.DatabaseName WHERE databasepropertyex(db.Name, 'status' ) = 'ONLINE' ");
            vrlCommand.Append("ORDER BY name DROP TABLE #EP");

            return vrlCommand.ToString();
        }
    }
}
