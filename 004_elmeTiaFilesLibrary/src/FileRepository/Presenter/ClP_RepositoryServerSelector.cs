/*
 * Server selection for the file repository: it tests a connection to master, lists the server's
 * databases only when asked, builds a connection string for the chosen database and runs the
 * repository setup scripts. Every connection string starts from the base class's creator with the
 * same master parameters. ExecuteRepositoryScripts runs in a progress panel, and ScriptsExecuted
 * reports whether it reached its end.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Interface;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Presenter;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator;
using elmeTia.Controls.PanelProgress;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.DataAccess.Server;
using elmeTia.Utilities.Scripts;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace elmeTia.FilesLibrary.FileRepository.Presenter
{
    public class ClP_RepositoryServerSelector  : ClP_ServerSelection
    {
        /// <summary>
        /// Set only after every script ran without throwing; nothing resets it.
        /// </summary>
        private bool vrcScriptsExecuted;

        public ClP_RepositoryServerSelector(I_RepositoryServerSelection vrpView) 
            : base(vrpView){ }

        public virtual bool CanOpenConection() {
            // Connects to master, so the test does not depend on which database was chosen.
            string vrlConnectionString = vrcCreator.CreateConnectionString(vrcView, new Cl_ConnectionParameters("master", 10, true));
            Cl_SqlServerConfiguration vrlSqlServerConfiguration = new(vrlConnectionString);

            return vrlSqlServerConfiguration.CanOpenConnection();
        }

        /// <summary>
        /// Left empty so the base class does not fill the list; GetDatabases supplies the names
        /// instead.
        /// </summary>
        protected override void LoadDatabases(string vrpConnectionString) {
            //do not load
        }

        /// <summary>
        /// An iterator: nothing connects until the result is enumerated, and each enumeration loads
        /// the list again with duplicates removed.
        /// </summary>
        public virtual IEnumerable<string> GetDatabases() { 
            string vrcConnectionString = vrcCreator.CreateConnectionString(vrcView, new Cl_ConnectionParameters("master", 10, true));
            Cl_AllDatabasesLoader vrlLoader = new(vrcConnectionString);
            foreach (string vrlDatabase in vrlLoader.GetAllDatabases().Distinct().ToList()) {
                yield return vrlDatabase;
            }
        }

        protected I_RepositoryServerSelection View => vrcView as I_RepositoryServerSelection;

        public string GetConnectionString() {
            string vrlConnectionString = vrcCreator.CreateConnectionString(vrcView, new Cl_ConnectionParameters("master", 10, true));
            // Replaces the master catalog with the database chosen in the view and keeps the other
            // settings.
            SqlConnectionStringBuilder vrlBuilder = new(vrlConnectionString) {
                InitialCatalog = View.Database
            };

            return vrlBuilder.ToString();
        }

        public void ExecuteRepositoryScripts() {
            Cl_ProgressPanelExecuter vrlPanelExecuter = new(this.View.ViewContol);
            vrlPanelExecuter.ChangeProgressText("Wykonywanie skryptów");
            vrlPanelExecuter.Execute(() => {
                // Both objects are built from the same connection string to the chosen database.
                Cl_ScriptExecutor vrlScriptExecutor = new(this.GetConnectionString());
                Cl_SqlServerConfiguration vrlConfiguration = new(this.GetConnectionString());
                // The FileStream script runs first and only when the server version supports
                // FileStream and it is enabled; the repository and library scripts follow in that
                // order.
                if (vrlConfiguration.IsSqlServerVersionFileStreamReady() && vrlConfiguration.IsFileStreamEnabled()) {
                    vrlScriptExecutor.ExecuteCommand(InsERTScripts.elmeTia_FilesRepositoryFileStream);
                }
                vrlScriptExecutor.ExecuteCommand(InsERTScripts.elmeTia_FilesRepository);
                vrlScriptExecutor.ExecuteCommand(InsERTScripts.elmeTia_FilesLibrary);
                // Reached only when all commands succeeded, since an exception leaves the flag
                // unchanged.
                vrcScriptsExecuted = true;
            });
        }

        public bool ScriptsExecuted() {
            return vrcScriptsExecuted;
        }
    }
}
