/*
 * Internal database selection view state. It holds the database list and the selected database,
 * the server, an authorization flag, the user name and password, and the connection string with a
 * SqlConnection and a connected flag. It also holds the available and selected licenses, program
 * id and version, start and restart flags, and an initializer.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Controls.SelectDatabase.Interface
{
    interface I_SelectDatabase
    {
        List<Cl_Database> DatabasesDataSource { get; set; }

        string ConnectionString { get; set; }

        Boolean Start { get; set; }

        IEnumerable<I_LicenseDetails> Licenses { get; }

        Boolean RestartAplication { get; set; }

        String ServerText { get; set; }

        Boolean AuthorizationChecked { get; set; }

        String UserText { get; set; }

        String UserPassword { get; set; }

        SqlConnection SQLConnection { get; set; }

        Boolean Connected { get; set; }

        Cl_Database SelectedDatabase { get; }

        Int32 ProgramId { get; set; }

        String ProgramVersion { get; set; }

        /// <summary>
        /// Has the same signature as the SqlFilesExecutionCustomEvent delegate, so it can be
        /// attached to that delegate as a handler.
        /// </summary>
        void OnSqlFilesExecution(String vrpSqlFileName, String vrpConnectionString);

        I_LicenseDetails SelectedLicense { get; set; }

        Cl_Initializer Initializer { get; set; }
    }
}
