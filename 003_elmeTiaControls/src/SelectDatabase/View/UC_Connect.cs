/*
 * Hosts two buttons that let the user switch the application's database or replace its license
 * file, each behind a yes/no confirmation. On yes, a click handler runs ChangeDatabase or
 * LoadLicenseFile. Both need CommonProperties assigned first and throw otherwise. Each run marks
 * Restart, and on success it records the outcome in Result so the host can read it. A database
 * change also stores the chosen license and restarts the program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using elmeTia.Controls.SelectDatabase.Business;
using elmeTia.Controls.SelectDatabase.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.License;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Controls.SelectDatabase.View
{
    public partial class UC_Connect : DevExpress.XtraEditors.XtraUserControl
    {
        private bool vrcRestart;
        private Cl_Initializer vrcInitializer;

        public UC_Connect()
        {
            this.InitializeComponent();

            // Starting state is no restart requested and no outcome; Result leaves None only after
            // a successful action.
            this.vrcRestart = false;

            this.Result = E_ConnectResult.None;

            // An empty folder rather than null is passed on to SelectDatabase when the host sets
            // none.
            this.ScriptsFolder = string.Empty;
        }

        private void ChangeDatabase()
        {
            if (CommonProperties == null)
            {
                throw new Exception("Należy ustawić właściwosć CommonProperties.");
            }

            // Set before the selection runs, so Restart reads true after any attempt, even a
            // cancelled one.
            vrcRestart = true;

            var vrlDatabaseSelection = new Cl_DatabaseSelection();

            // Returns true only when the user completed a selection; on false nothing else changes
            // and Result keeps its previous value.
            var vrlSelection = vrlDatabaseSelection.SelectDatabase(true, true, this.LicenseTypes, CommonProperties, SqlFileExecutionCustomEvent, true, ScriptsFolder, Initializer);

            if (vrlSelection)
            {
                this.SelectedLicense = vrlDatabaseSelection.SelectedLicense;

                this.Result = E_ConnectResult.DatabaseSelected;

                // The restart comes only after SelectedLicense and Result are stored.
                new Cl_ApplicationMethods().RestartProgram();
            }
        }

        private void LoadLicenseFile()
        {
            if (CommonProperties == null)
            {
                throw new Exception("Należy ustawić właściwosć CommonProperties.");
            }

            vrcRestart = true;

            // Works against the database already open in the shared Cl_Connection; LicenseTypes
            // supplies the candidates that CheckSystemType matches against.
            var vrlLoader = new Cl_DatabaseLoader(Cl_Connection.ConnectionString);

            var vrlDetails = vrlLoader.CheckSystemType(Cl_Connection.Connection.Database, LicenseTypes);

            var vrlLicense = new Cl_License(this.CommonProperties, vrlDetails);

            var vrlVerification = vrlLicense.SwitchLicenseFile(true, true);

            // Any verification result other than LicenseOK leaves Result unchanged.
            if (vrlVerification == E_LicenseVerification.LicenseOK)
            {
                this.Result = E_ConnectResult.LicenseSelected;
            }
        }

        [Browsable(false)]
        public I_Common CommonProperties
        {
            get; set;
        }

        public IEnumerable<I_LicenseDetails> LicenseTypes
        {
            get; set;
        }

        public bool Restart
        {
            get
            {
                return vrcRestart;
            }

            set
            {
                vrcRestart = value;
            }
        }

        public E_ConnectResult Result
        {
            get; private set;
        }

        public SqlFilesExecutionCustomEvent SqlFileExecutionCustomEvent
        {
            get; set;
        }

        public string ScriptsFolder { get; set; }

        public I_LicenseDetails SelectedLicense { get; set; }

        private void btnChangeDatabase_Click(object sender, EventArgs e)
        {
            if (Cl_Message.Messages.Question("Czy na pewno chcesz zmienić bazę danych?", E_WhitespaceCharacterType.QuestionMark))
            {
                this.ChangeDatabase();
            }
        }

        private void btnLoadLicense_Click(object sender, EventArgs e)
        {
            if (Cl_Message.Messages.Question("Zmiana licencji będzie wymagała ponownego uruchomienia programu. Czy kontynuować?", E_WhitespaceCharacterType.QuestionMark))
            {
                this.LoadLicenseFile();
            }
        }

        /// <summary>
        /// Created lazily on first read. The setter ignores null, so the getter never returns null
        /// and a host can swap in its own instance.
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
    }
}
