/*
 * Offers a license-file switch and, when a matching script folder exists, a button that runs the
 * current license's SQL scripts against the connected database. Assigning CommonProperties or
 * CustomScriptFolder re-evaluates whether the scripts group is shown. That folder is resolved from
 * CustomScriptFolder and the assembly directory. ExecuteScripts builds a loader whose callback
 * first notes whether license records need saving, then runs outdated application-frame scripts
 * and validates the list. It then executes each listed file in order, reporting progress and
 * raising an event per file, and finally saves pending licenses. Exceptions thrown by the loader
 * are handed to Cl_StandardLog instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.SelectDatabase.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.Log.ExceptionHandler;
using elmeTia.Utilities.License;
using elmeTia.Utilities.ProgramRegistration;
using elmeTia.Utilities.Scripts;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Controls.SelectDatabase.View
{
    public partial class UC_ConnectNavireo : UserControl
    {
        private I_Common vrcCommonProperties;
        private string vrcCustomScriptFolder;
        private Cl_Initializer vrcInitializer;
        
        public UC_ConnectNavireo()
        {
            InitializeComponent();

            Restart = false;
        }

        /// <summary>
        /// Chains to the default constructor so InitializeComponent has created grpScripts before
        /// the CommonProperties setter calls ShowScriptsGroup.
        /// </summary>
        public UC_ConnectNavireo(I_Common vrpCommon) : this()
        {
            CommonProperties = vrpCommon;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public I_Common CommonProperties
        {
            get
            {
                return this.vrcCommonProperties;
            }

            set
            {
                this.vrcCommonProperties = value;

                // A null assignment is stored but skips the visibility check, leaving grpScripts
                // as it was.
                if (CommonProperties != null)
                {
                    this.ShowScriptsGroup();
                }
            }
        }

        public bool Restart
        {
            get; set;
        }

        /// <summary>
        /// Lazily created default; null assignments are ignored, so reads never return null.
        /// </summary>
        public virtual Cl_Initializer Initializer
        {
            get
            {
                if (this.vrcInitializer == null)
                {
                    this.vrcInitializer = new Cl_Initializer();
                }

                return this.vrcInitializer;
            }

            set
            {
                if (value != null)
                {
                    this.vrcInitializer = value;
                }
            }
        }

        /// <summary>
        /// Raised once after each listed file runs, with the file name and the connection string;
        /// not raised for application-frame scripts.
        /// </summary>
        [Browsable(true)]
        [Category("elmeTia")]
        [Description("Event wywoływany po wykonianiu skryptu SQL.")]
        public event SqlFilesExecutionCustomEvent AfterSqlFileExecutionCustomEvent;

        public string CustomScriptFolder
        {
            get
            {
                return this.vrcCustomScriptFolder;
            }

            set
            {
                this.vrcCustomScriptFolder = value;

                // If the folder is set before CommonProperties, the visibility check waits until
                // CommonProperties is assigned.
                if (CommonProperties != null)
                {
                    this.ShowScriptsGroup();
                }
            }
        }

        private void LoadLicenseFile()
        {
            if (CommonProperties == null)
            {
                throw new Exception("Należy ustawić właściwosć CommonProperties.");
            }

            // Set before the file is switched, so Restart reads true even when verification fails.
            this.Restart = true;

            //Odczyt licencji z pliku.
            var vrlLicense = new Cl_LicenseNavireo(CommonProperties, CommonProperties.CurrentLicense);
            var vrlVerification = vrlLicense.SwitchLicenseFile(false, true);

            if (vrlVerification == E_LicenseVerification.LicenseOK)
            {
                var vrlMessage = new Cl_ProgramMessages(CommonProperties);
            }
        }

        private string GetAssemblyDirectory()
        {
            UriBuilder vrlUri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);

            return Path.GetDirectoryName(Uri.UnescapeDataString(vrlUri.Path));
        }

        private void ExecuteScripts()
        {
            var vrlScriptsPath = new Cl_ScriptsPath(this.CustomScriptFolder);

            // Same path resolution as ShowScriptsGroup, so scripts run from the folder whose
            // contents made the button visible.
            var vrlPath = vrlScriptsPath.GetPath(this.GetAssemblyDirectory());

            // The counter and flag are captured by the loader callback. Progress starts at 0,
            // rises by one after the license check and by one per executed file.
            int vrlSQLProgress = 0;

            bool vrlSaveLicense = false;

            // This check runs outside the try below, so a missing license throws to the click
            // handler instead of being logged.
            if (CommonProperties.CurrentLicense == null)
            {
                throw new ArgumentException("Przypisz licencję do Commona.");
            }

            var vrlMessage = new Cl_ProgramMessages(this.CommonProperties);

            var vrlLoader = new Cl_Loader(vrlMessage, (vrpLoader) =>
            {
                vrpLoader.CreateProgress(0, CommonProperties.CurrentLicense.Scripts.Count());

                vrpLoader.ReportProgress(vrlSQLProgress);

                vrpLoader.SetText("Sprawdzanie licencji.");

                var vrlDbManager = new Cl_DatabaseManager();

                // Evaluated before any script runs, so it sees the database as it was at the
                // start. Saving needs both a missing registration table and at least one pending
                // license.
                if (!vrlDbManager.IsTableExists("tb_pre_ProgramRegistration") && Cl_LicensesToSave.Licenses.Any())
                {
                    vrlSaveLicense = true;
                }

                vrlSQLProgress++;

                using (var vrlScriptsExecuter = new Cl_ScriptsExecuter(Cl_Connection.ConnectionString, vrlPath))
                {
                    var vrlAppVersionHelper = new Cl_AppFrameVersionHelper(this.CommonProperties.CurrentLicense.System);

                    // Frame scripts run only when the stored version is older, and the latest
                    // version is recorded right after so a later run skips them.
                    if (vrlAppVersionHelper.IsOldAppFrameVersionInDatabase(true))
                    {
                        vrpLoader.SetText("Wykonywanie plików SQL szkieletu aplikacji");

                        this.Initializer.ExecuteAppFrameScripts(this.CommonProperties.CurrentLicense.System);

                        vrlAppVersionHelper.SaveLatestVersionInfo();
                    }

                    // Validation comes after the frame scripts but before any listed file, so a
                    // rejected list executes none of the license's own files.
                    CheckScripts(this.CommonProperties.CurrentLicense.Scripts);

                    foreach (var vrlItem in this.CommonProperties.CurrentLicense.Scripts)
                    {
                        vrpLoader.SetText($"Wykonywanie pliku SQL: {vrlItem}");

                        vrlScriptsExecuter.ExecuteFile(vrlItem);

                        vrlSQLProgress++;

                        if (this.AfterSqlFileExecutionCustomEvent != null)
                        {
                            this.AfterSqlFileExecutionCustomEvent(vrlItem, Cl_Connection.ConnectionString);
                        }

                        vrpLoader.ReportProgress(vrlSQLProgress);
                    }
                }

                // Runs after the executer is disposed, once every listed file has executed.
                if (vrlSaveLicense)
                {
                    vrpLoader.SetText("Zapis licencji programu.");

                    this.SaveLicense();
                }
            }
            );

            try
            {
                vrlLoader.Execute();
            }
            catch (Exception ex)
            {
                // The same message object used by the loader is given to the log handler.
                new Cl_StandardLog(this.CommonProperties, vrlMessage).HandleException(ex);
            }
        }

        /// <summary>
        /// Only the InsERT GT systems (Subiekt, Navireo) are accepted; any other throws. Throws if any add-on script
        /// equals a frame command. An empty list passes.
        /// </summary>
        private void CheckScripts(IEnumerable<string> vrpScriptList)
        {
            I_ScriptList vrlScriptList = null;

            if (this.CommonProperties.CurrentLicense.System is elmeTia.Utilities.MultiSystem.Utilities.E_SystemType.Subiekt or elmeTia.Utilities.MultiSystem.Utilities.E_SystemType.Navireo)
            {
                vrlScriptList = new Cl_InsERTScriptList();
            }
            else
            {
                throw new ArgumentException("Nieobsługiwany typ licencji");
            }

            foreach (var vrlScript in vrpScriptList)
            {
                // Uses default string equality, so a script matches a frame command only when the
                // whole string is identical, including case.
                if (vrlScriptList.CommandList().Select(c => c.Command).Contains(vrlScript))
                {
                    throw new ArgumentException("Lista skryptów inDodatku nie może zawierać skryptów szkieletowych");
                }
            }
        }

        /// <summary>
        /// Zapis informacji o licencji programu.
        /// </summary>
        private void SaveLicense()
        {
            // Each pending license is registered through a fresh Cl_ProgramRegistration and
            // committed to the database.
            foreach (var license in Cl_LicensesToSave.Licenses)
            {
                var vrlRegistration = new Cl_ProgramRegistration();

                var vrlManager = vrlRegistration.GetDbManager();

                var vrlInfo = vrlRegistration.Create(this.CommonProperties, license.License);

                vrlRegistration.VerifyProgramAndCommitToDatabase(vrlManager, null, vrlInfo);
            }

            // Clearing the shared list means a later call saves nothing. If a registration throws,
            // this line is skipped and the list stays intact.
            Cl_LicensesToSave.Licenses.Clear();
        }

        private void btnLoadLicense_Click(object sender, EventArgs e)
        {
            if (Cl_Message.Messages.Question("Zmiana licencji będzie wymagała ponownego uruchomienia Navireo. Czy kontynuować?", E_WhitespaceCharacterType.QuestionMark))
            {
                this.LoadLicenseFile();
            }
        }

        private void btnExecuteScripts_Click(object sender, EventArgs e)
        {
            if (Cl_Message.Messages.Question("Czy na pewno chcesz wykonać wszystkie skrypty SQL?", E_WhitespaceCharacterType.QuestionMark))
            {
                this.ExecuteScripts();
            }
        }

        public void ShowScriptsGroup()
        {
            var vrlScriptsPath = new Cl_ScriptsPath(this.CustomScriptFolder);

            var vrlPath = vrlScriptsPath.GetPath(this.GetAssemblyDirectory());

            new Cl_InsERTScriptList().CommandList();

            // Visible only when the resolved folder exists, the license lists at least one script,
            // and that folder holds a file named exactly as the first listed script; later scripts
            // are not checked. For example, with scripts ["a.sql", "b.sql"] and only a.sql
            // present, the group is shown.
            if (!string.IsNullOrEmpty(vrlPath)
                && Directory.Exists(vrlPath)
                && this.CommonProperties.CurrentLicense.Scripts.Any()
                && Directory.GetFiles(vrlPath).Any(l => Path.GetFileName(l) == this.CommonProperties.CurrentLicense.Scripts.First()))
            {
                this.grpScripts.Visible = true;
            }
            else
            {
                this.grpScripts.Visible = false;
            }
        }
    }
}
