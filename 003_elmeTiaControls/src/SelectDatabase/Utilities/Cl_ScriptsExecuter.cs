/*
 * Runs SQL script files against one connection that is opened in the constructor and closed by
 * Dispose. Each file is decrypted with Cl_DataEncryption and sent as a single text command.
 * Execute runs the given file names in order, and an exception stops the remaining files.
 */
using elmeTia.Utilities.Security;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace elmeTia.Controls.SelectDatabase.Utilities
{
    public class Cl_ScriptsExecuter : IDisposable
    {
        private readonly String vrcPath;
        private readonly SqlConnection vrcConnection;

        public Cl_ScriptsExecuter(String vrpConnectionString, String vrpScriptsPath)
        {
            vrcConnection = new SqlConnection(vrpConnectionString);
            // Opening here means construction throws if the server is unreachable, and the
            // instance owns the connection until disposed.
            vrcConnection.Open();

            vrcPath = vrpScriptsPath;
        }

        public void Execute(IEnumerable<String> vrpSqlFileList)
        {
            if (vrpSqlFileList.Any())
            {
                foreach (var vrlFileName in vrpSqlFileList)
                {
                    ExecuteFile(vrlFileName);
                }
            }
        }

        public void ExecuteFile(String vrpFileName)
        {
            using (var vrlCommand = vrcConnection.CreateCommand())
            {
                // 900 seconds, i.e. 15 minutes, per script.
                vrlCommand.CommandTimeout = 900;
                vrlCommand.CommandType = CommandType.Text;

                String vrlPath = Path.Combine(vrcPath, vrpFileName);

                vrlCommand.CommandText = Cl_DataEncryption.DecryptFile(vrlPath);

                vrlCommand.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            vrcConnection.Dispose();
        }
    }
}
