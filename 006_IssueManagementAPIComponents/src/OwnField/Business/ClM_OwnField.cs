/*
 * Loads the full list of own fields by running the zzs_ism_OwnFieldGetList stored procedure and
 * mapping each result row to a ClE_OwnField. The caller supplies the connection string. A new
 * connection is opened and closed within the one call, so nothing is shared between calls.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IssueManagementAPI.Components.OwnField.Entity;

namespace IssueManagementAPI.Components.OwnField.Business
{
    public static class ClM_OwnField
    {
        public static List<ClE_OwnField> GetOwnFieldsList(string vrpConnectionString)
        {
            List<ClE_OwnField> vrlOwnFieldsList = new List<ClE_OwnField>();
            ClE_OwnField vrlOwnField = null;

            using (SqlCommand vrlCommand = new SqlCommand("zzs_ism_OwnFieldGetList"))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
                {
                    try
                    {
                        vrlCommand.Connection = vrlConnection;
                        vrlConnection.Open();
                        using (SqlDataReader vrlSqlDataReader = vrlCommand.ExecuteReader())
                        {
                            while (vrlSqlDataReader.Read())
                            {
                                // One new entity per row. A twp_Id or twp_Nazwa column holding
                                // DBNull leaves Id at 0 or Name at null. Checked is not set here,
                                // so it stays false.
                                vrlOwnField = new ClE_OwnField();

                                if(vrlSqlDataReader["twp_Id"] != System.DBNull.Value)
                                {
                                    vrlOwnField.Id = System.Convert.ToInt32(vrlSqlDataReader["twp_Id"]);
                                }

                                if (vrlSqlDataReader["twp_Nazwa"] != System.DBNull.Value)
                                {
                                    vrlOwnField.Name = System.Convert.ToString(vrlSqlDataReader["twp_Nazwa"]);
                                }

                                // Rows are appended in the order the procedure returns them, and
                                // an empty result gives an empty list rather than null.
                                vrlOwnFieldsList.Add(vrlOwnField);
                            }
                            vrlSqlDataReader.Close();
                        }
                    }
                    finally
                    {
                        // Runs even when opening or reading throws, so the connection is closed
                        // before the exception propagates to the caller.
                        if (vrlConnection.State != ConnectionState.Closed)
                        {
                            vrlConnection.Close();
                        }
                    }
                    return vrlOwnFieldsList;
                }
            }
        }
    }
}
