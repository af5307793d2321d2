/*
 * Runs the stored procedure sp_men_GetSqlList for one program id and collects its md_sql column
 * into a list of strings, one per row.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Controls.SelectDatabase.Interface;

namespace elmeTia.Controls.SelectDatabase.Business
{
    internal static class ClM_DatabaseSelection
    {
        public static List<string> GetCustomSqlList(string vrpConnectionString, int vrpProgramId)
        {
            List<string> vrlSqlRows = new List<string>();
            string vrpSqlFilePath;

            SqlCommand vrlSqlCommand = new SqlCommand("sp_men_GetSqlList");
            vrlSqlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter vrlProductIdParameter = new SqlParameter("@md_pr_id", SqlDbType.Int);
            vrlProductIdParameter.Direction = ParameterDirection.Input;
            vrlSqlCommand.Parameters.Add(vrlProductIdParameter);

            // The using block disposes the connection, and so closes it, also when Open or the
            // reader throws.
            SqlConnection vrlSqlConnection = new SqlConnection(vrpConnectionString);

            using (vrlSqlConnection)
            {
                vrlSqlCommand.Connection = vrlSqlConnection;
                vrlSqlConnection.Open();
                vrlProductIdParameter.Value = vrpProgramId;
                using (SqlDataReader vrlSqlReader = vrlSqlCommand.ExecuteReader())
                {
                    while (vrlSqlReader.Read())
                    {
                        // A NULL md_sql still adds an entry, as an empty string, so the list keeps
                        // one item per row; rows 'a.sql', NULL, 'b.sql' give 'a.sql', empty,
                        // 'b.sql'.
                        vrpSqlFilePath = string.Empty;
                        if (vrlSqlReader["md_sql"] != System.DBNull.Value) vrpSqlFilePath = System.Convert.ToString(vrlSqlReader["md_sql"]);
                        vrlSqlRows.Add(vrpSqlFilePath);
                    }
                    vrlSqlReader.Close();
                }
            }

            // When the procedure returns no rows, the result is an empty list, not null.
            return vrlSqlRows;
        }
    }
}
