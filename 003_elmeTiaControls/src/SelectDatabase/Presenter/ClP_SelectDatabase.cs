/*
 * Presenter for the database selection view: it fills the view's server, authentication and user
 * fields, builds a SQL Server connection string from them and runs lists of SQL script files
 * against a chosen database. Load takes its values either from a Subiekt XML settings file at
 * first start or from the current connection string. Connect writes a new master-database
 * connection string into the view's SQLConnection, clears the database list and resets Connected
 * before calling ConnectToDatabase. ConnectToDatabase and ExecuteSqlFiles both close the view's
 * connection in a finally block if it was left open.
 */
using elmeTia.Controls.SelectDatabase.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.SelectDatabase.Business;
using elmeTia.Controls.SelectDatabase.Interface;
using elmeTia.Controls.SelectDatabase.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Controls.SelectDatabase.Presenter
{
    /// <summary>
    /// Klasa prezentera definiuję interfejs użytkownika.    
    /// </summary>
    internal class ClP_SelectDatabase
    {    
        /// <summary>
        /// The view is the only state the presenter holds; all input and output pass through its
        /// properties.
        /// </summary>
        private readonly I_SelectDatabase vrcView;


        /// <summary>
        /// Konstruktor prezenter'a.
        /// W konstruktorze widok (view) jest przypisywany do pola prezentera (presenter).
        /// </summary>
        /// <param name="vrpView">Przekazuje interfejs będący kontraktem dla widoku na którym operuje metody prezentera.
        /// </param>
        public ClP_SelectDatabase(I_SelectDatabase vrpView)
        {            
            this.vrcView = vrpView;
        }

        /// <summary>
        /// W metodzie odbywa się załadowanie danych do obiektu View.
        /// </summary>
        internal void Load()
        {
            // Start selects the first-run path that reads saved Subiekt settings; otherwise the
            // fields are parsed from the view's current connection string.
            if (vrcView.Start)
            {
                // The XML file is read only when a licence of system Subiekt is present.
                if (vrcView.Licenses.Any(l => l.System == E_SystemType.Subiekt)) {
                    // The path is the common application data folder joined directly to the
                    // constant; no separator is added between them.
                    FileInfo vrlSubiektXMLFile = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                                                               + Cl_SelectDatabaseUtilities.vrsSubiektXMLFile);
                    if (vrlSubiektXMLFile.Exists) {
                        XmlTextReader xtr = new XmlTextReader(vrlSubiektXMLFile.FullName);
                        // With XmlResolver set to null the reader does not resolve external
                        // resources such as a DTD while parsing.
                        xtr.XmlResolver = null;
                        while (xtr.Read()) {

                            // On an sql_server element the next Read moves to its text node, whose
                            // Value is the server name, and the second Read steps past it; for
                            // <sql_server>SRV</sql_server> ServerText becomes SRV.
                            if (xtr.Name == "sql_server") {
                                xtr.Read();
                                vrcView.ServerText = xtr.Value;
                                xtr.Read();
                            }
                            else if (xtr.Name == "auth_mode") {
                                xtr.Read();
                                // Only the exact text Windows ticks the integrated authentication
                                // box; any other mode leaves it as it was.
                                if (xtr.Value == "Windows") {
                                    vrcView.AuthorizationChecked = true;
                                }
                                xtr.Read();
                            }
                        }
                        xtr.Close();
                    }
                }
            }
            else {
                // Splitting on ';' gives key=value items, and each value below is the text between
                // the first and a possible second '='; 'Data Source=srv;User ID=sa' gives server
                // srv and user sa.
                string[] vrlConnection = vrcView.ConnectionString.Split(';');
                bool vrlIsIntegratedSecurity = false;

                // When the string contains IntegratedSecurity=True, the box is ticked and the user
                // name is not read from the string.
                if (vrcView.ConnectionString.Contains("IntegratedSecurity=True")) {
                    vrcView.AuthorizationChecked = true;
                    vrlIsIntegratedSecurity = true;
                }

                foreach (string vrlConnectionItem in vrlConnection) {
                    if (vrlConnectionItem.Contains("Data Source=")) {
                        vrcView.ServerText = vrlConnectionItem.Split('=')[1];
                    }
                    else if (vrlConnectionItem.Contains("InitialCatalog=")) {
                        // Each InitialCatalog item adds one entry to whatever the database list
                        // already holds.
                        vrcView.DatabasesDataSource.Add(new Cl_Database() {
                            Name = vrlConnectionItem.Split('=')[1]
                        });                        
                    }
                    // The user name is only taken for SQL authentication.
                    if (!vrlIsIntegratedSecurity) {
                        if (vrlConnectionItem.Contains("User ID=")) {
                            vrcView.UserText = vrlConnectionItem.Split('=')[1];
                        }
                    }                    
                }
            }
        }

        internal void Connect()
        {
            // Builds a connection string to the master database of the chosen server; server SRV
            // with Windows authentication gives 'Data Source=SRV;Initial Catalog=master;Integrated
            // Security=True;MultipleActiveResultSets=True;Connection Timeout=10'.
            StringBuilder vrlConnection = new StringBuilder();
            vrlConnection.Append("Data Source=");
            vrlConnection.Append(vrcView.ServerText);
            vrlConnection.Append(";Initial Catalog=master");
            if (vrcView.AuthorizationChecked) {
                vrlConnection.Append(";Integrated Security=True");
            }
            else {
                // With SQL authentication the typed user name and password are placed into the
                // string.
                vrlConnection.Append(";Persist Security Info=True;User ID=");
                vrlConnection.Append(vrcView.UserText);
                vrlConnection.Append(";Password=");
                vrlConnection.Append(vrcView.UserPassword);
            }
            vrlConnection.Append(";MultipleActiveResultSets=True");
            // A ten second timeout bounds how long an unreachable server holds up the connection
            // attempt.
            vrlConnection.Append(";Connection Timeout=10");
            // The list is cleared and Connected reset before the attempt, so no databases or
            // connected state from a previous server remain.
            vrcView.DatabasesDataSource.Clear();

            vrcView.SQLConnection.ConnectionString = vrlConnection.ToString();
            vrcView.Connected = false;
            this.ConnectToDatabase();
        }

        internal void ConnectToDatabase()
        {
            try
            {
                var vrlLoader = new Cl_DatabaseLoader(vrcView.SQLConnection.ConnectionString);
                throw new Exception("Niekompatybilne");
            }
            finally
            {
                // Whatever happens in the try block, the view's connection is closed here if it
                // was left open.
                if (vrcView.SQLConnection.State == ConnectionState.Open)
                {
                    vrcView.SQLConnection.Close();
                }
            }
        }

        internal bool Approve(Cl_Loader vrpLoader, bool vrpExecuteSqlFiles = true, string vrpScriptsFolder = "")
        {
            bool vrlResult = true;
            if (vrcView.Connected)
            {
                throw new Exception("Używać nowej wersji");
            }
            else
            {
                // When the view is not connected, a warning asks the user to connect to a server
                // first and the method returns false.
                Cl_Message.Messages.Warning(Cl_SelectDatabaseUtilities.vrsConnectToServer, E_WhitespaceCharacterType.None);
                vrlResult = false;
            }
            return vrlResult;
        }

        private void GetCustomSqlFiles(Cl_Loader vrpLoader, string vrpConnection, string vrpScriptsFolder = "")
        {
            // Fetches the custom SQL file names registered for the view's program id, through the
            // given connection string.
            List<string> vrlSqlFiles = ClM_DatabaseSelection.GetCustomSqlList(vrpConnection, vrcView.ProgramId);
            IEnumerable<string> vrlSortedSqlFileList = new List<string>();
            throw new Exception("Używać nowej wersji");
        }

        private void ExecuteSqlFiles(Cl_Loader vrpLoader, string vrpConnection,
            IEnumerable<string> vrpSqlFileList, string vrpScriptsFolder = "") 
        {
            // An empty list does nothing: no progress, no executor and no closing of the
            // connection.
            if (vrpSqlFileList.Count() > 0)
            {
                try
                {
                    string vrlScriptsFolder = new Cl_ScriptsPath(vrpScriptsFolder).GetPath();
                    int vrlStepCounter = 0;                   

                    // Progress starts at 0 and moves forward by one after each file that
                    // completes.
                    vrpLoader.CreateProgress(0, vrpSqlFileList.Count() - 1);
                    vrpLoader.ReportProgress(0);

                    // Files run in list order through one executor; if a file throws, the
                    // remaining files are skipped and the finally block still runs.
                    using (Cl_ScriptsExecuter vrlScriptExecuter = new Cl_ScriptsExecuter(vrpConnection, vrlScriptsFolder))
                    {
                        foreach (string vrlSqlFile in vrpSqlFileList)
                        {
                            vrpLoader.SetText(string.Format("Wykonywanie pliku SQL: {0}", vrlSqlFile));
                            vrlScriptExecuter.ExecuteFile(vrlSqlFile);
                            vrlStepCounter++;
                            // The view is notified with the file name and connection string after
                            // each file, before progress is reported.
                            vrcView.OnSqlFilesExecution(vrlSqlFile, vrpConnection);
                            vrpLoader.ReportProgress(vrlStepCounter);
                        }
                    }
                }
                finally
                {
                    // Scripts run on their own connection string, but the view's shared connection
                    // is still closed here if it is open.
                    if (vrcView.SQLConnection.State == ConnectionState.Open)
                    {
                        vrcView.SQLConnection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a single file, returning its full path, or an empty string when the
        /// dialog is not confirmed with OK.
        /// </summary>
        private string SelectSubiektFile()
        {
            String vrlSubiektFile = String.Empty;

            OpenFileDialog vrlOpenFileDialog = new OpenFileDialog();
            vrlOpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                                                  + Cl_SelectDatabaseUtilities.vrsSubiektXMLFile;
            vrlOpenFileDialog.Filter = Cl_SelectDatabaseUtilities.vrsOpenFileFilter;
            vrlOpenFileDialog.Title = Cl_SelectDatabaseUtilities.vrsOpenFileTitle;
            vrlOpenFileDialog.RestoreDirectory = true;
            vrlOpenFileDialog.Multiselect = false;

            if (vrlOpenFileDialog.ShowDialog() == DialogResult.OK) {
                vrlSubiektFile = vrlOpenFileDialog.FileName;
            }

            return vrlSubiektFile;
        }
    }
}
