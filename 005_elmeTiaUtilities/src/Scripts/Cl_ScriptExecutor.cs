/*
 * Runs one SQL text as a non-query on a new connection opened and disposed within each
 * ExecuteCommand call.
 */
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.Utilities.Scripts
{
    public class Cl_ScriptExecutor
    {
        protected readonly string vrcConnectionString;

        public Cl_ScriptExecutor(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
        }

        public void ExecuteCommand(string vrpCommandText)
        {
            using (SqlConnection vrlConnection = new SqlConnection(vrcConnectionString))
            {
                vrlConnection.Open();
                SqlCommand vrlCommand = vrlConnection.CreateCommand();
                // The timeout is in seconds: 900 gives each script 15 minutes.
                vrlCommand.CommandTimeout = 900;
                vrlCommand.CommandType = CommandType.Text;
                vrlCommand.CommandText = vrpCommandText;
                // The whole text is sent as one batch, and any rows it returns are discarded.
                vrlCommand.ExecuteNonQuery();
            }
        }
    }
}
