/*
 * Turns the fields of an I_DatabaseSelector view into SQL Server connection strings and back,
 * using Cl_ConnectionStringCreator. SetConnectionString parses a string and writes its server
 * settings and database into the view. The Get methods rebuild a string from whatever the view
 * holds at call time. CheckConnection builds a string the same way and reports whether a trivial
 * query succeeds.
 */
using System;
using System.Data.SqlClient;
using elmeTia.Controls.DatabaseSelector.Interface;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator;

namespace elmeTia.Controls.DatabaseSelector.Presenter
{
    public class ClP_DatabaseSelector
    {
        private readonly I_DatabaseSelector               vrcView;
        private readonly Cl_ConnectionStringCreator vrcConnectionStringCreator = new Cl_ConnectionStringCreator();

        public ClP_DatabaseSelector(I_DatabaseSelector vrpDatabaseSelector)
        {
            vrcView                        = vrpDatabaseSelector;
        }

        public void SetConnectionString(string vrpConnectionString)
        {
            Cl_ServerConnectionContainer vrvServerConnection = vrcConnectionStringCreator.GetServerConnection(vrpConnectionString);

            Cl_ServerInfo.CopyTo(vrvServerConnection.ServerInfo, vrcView);
            // Setting Database on the view goes on to select that name in the view's database
            // list.
            vrcView.Database                                  = vrvServerConnection.ConnectionParameters.Database;
        }

        public string GetConnectionString()
        {
            return vrcConnectionStringCreator.CreateConnectionString(vrcView, new Cl_ConnectionParameters(vrcView.Database, 10, true));
        }

        public string GetConnectionStringWithoutDatabase()
        {
            // Leaves the database empty so the string names only the server and credentials, as
            // used for listing a server's databases.
            return vrcConnectionStringCreator.CreateConnectionString(vrcView, new Cl_ConnectionParameters(string.Empty, 10, true));
        }

        public bool CheckConnection()
        {
            // Same as GetConnectionString except that the second argument is 5 instead of 10.
            string vrvConnectionString = vrcConnectionStringCreator.CreateConnectionString(vrcView, new Cl_ConnectionParameters(vrcView.Database, 5, true));

            return TestConnectionString(vrvConnectionString);
        }

        /// <summary>
        /// Returns true only when the connection opens and SELECT 1 returns 1. Any exception,
        /// including a failed open, gives false, and the using block disposes the connection either
        /// way.
        /// </summary>
        private bool TestConnectionString(string vrpConnectionString)
        {
            using (SqlConnection vrvConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    vrvConnection.Open();

                    SqlCommand vrvSqlCommand = vrvConnection.CreateCommand();

                    vrvSqlCommand.CommandText = @"SELECT 1";

                    return Convert.ToInt32(vrvSqlCommand.ExecuteScalar()) == 1;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }

    
}
