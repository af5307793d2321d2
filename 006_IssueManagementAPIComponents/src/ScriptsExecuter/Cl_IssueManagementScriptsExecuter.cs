/*
 * Runs a fixed list of SQL scripts held in the project resources against the configured database.
 * It runs them in list order on one connection inside a single transaction, so either all take
 * effect or none do.
 */
using IssueManagementAPI.Properties;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;

namespace IssueManagementAPI.Components.ScriptsExecuter
{
    public class Cl_IssueManagementScriptsExecuter : I_IssueManagementScriptsExecuter
    {
        #region Private fields
        private readonly string vrcConnectionString;
        /// <summary>
        /// Execution order is the order of the Add calls in the constructor: Structure first, then
        /// MainMenu.
        /// </summary>
        private readonly List<string> vrcScripts = new List<string>();
        #endregion

        // constructor

        #region Public constructors
        public Cl_IssueManagementScriptsExecuter(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
            vrcScripts.Add(Resources.Structure);
            vrcScripts.Add(Resources.MainMenu);
        }
        #endregion

        // method

        #region Public methods
        public void ExecuteScripts()
        {
            using (SqlConnection vrlSqlConnection = new SqlConnection(vrcConnectionString))
            {
                using (SqlCommand vrlSqlCommand = vrlSqlConnection.CreateCommand())
                {
                    // 900 seconds, i.e. 15 minutes per script, since each ExecuteNonQuery gets the
                    // full timeout.
                    vrlSqlCommand.CommandTimeout = 900;
                    vrlSqlCommand.CommandType = System.Data.CommandType.Text;

                    // The scope is created before the connection opens, so the connection enlists
                    // in the ambient transaction. If any script throws, Complete is never reached,
                    // and disposing the scope rolls back every script already run.
                    using (TransactionScope vrlScope = new TransactionScope(TransactionScopeOption.Required, TransactionManager.MaximumTimeout))
                    {
                        vrlSqlConnection.Open();

                        foreach (String vrlScript in vrcScripts)
                        {
                            vrlSqlCommand.CommandText = vrlScript;
                            vrlSqlCommand.ExecuteNonQuery();
                        }

                        // Marks the transaction for commit. The commit itself happens when the
                        // scope is disposed at the end of the using block.
                        vrlScope.Complete();
                    }
                }
            }
        }
        #endregion
    }
}
