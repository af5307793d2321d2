/*
 * Implements the I_SelectDatabase view for ClP_SelectDatabase, which gets the form in its
 * constructor and works through its properties. On load, the presenter loads first, and then the
 * saved connection string fills the server, login and database fields. Connect checks the server
 * name and runs the presenter's Connect inside a Cl_Loader with the inputs disabled; the database
 * group becomes usable once DatabasesDataSource has entries. Approve needs a selected database and
 * sets DialogResult to OK when the presenter's Approve returns true. TopMost is lowered during
 * each long step and set back afterwards.
 */
using elmeTia.Controls.SelectDatabase.Business;
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Controls.SelectDatabase.Interface;
using elmeTia.Controls.SelectDatabase.Presenter;
using elmeTia.Controls.SelectDatabase.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Initializer;
using elmeTia.Utilities.Utilities;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.SelectDatabase.View
{
    public partial class Frm_SelectDatabase : I_SelectDatabase 
    {
        //-----------------------------------------------------------------------
        #region Declaration
        private ClP_SelectDatabase      vrcPresenter;
        /// <summary>
        /// Passed on to the presenter's Approve. The first constructor leaves it at the default
        /// false, and the second defaults it to true.
        /// </summary>
        private bool                    vrcExecuteSqlFiles;
        private string                  vrcScriptsFolder;
        private Cl_Initializer          vrcInitializer;
        #endregion

        //-----------------------------------------------------------------------
        #region Constructors
        public Frm_SelectDatabase(string vrpConnectionString, bool vrpStart, bool vrpRestartAplication, IEnumerable<I_LicenseDetails> vrpLicenseTypes, I_Common vrpCommon)
        {
            InitializeComponent();

            vrcPresenter = new ClP_SelectDatabase(this);

            // Replaces the Type that the designer put in bsDatabases.DataSource with a list. The
            // DatabasesDataSource getter casts to List and would throw on a Type.
            DatabasesDataSource = new List<Cl_Database>();
            ConnectionString = vrpConnectionString;
            Start = vrpStart;
            Licenses = vrpLicenseTypes;
            RestartAplication = vrpRestartAplication;
            ProgramVersion = vrpCommon.ProgramVersion;
            // This constructor sets no icon and leaves vrcExecuteSqlFiles false.
            vrcScriptsFolder = string.Empty;
        }

        public Frm_SelectDatabase(string vrpConnectionString, bool vrpStart, bool vrpRestartAplication, IEnumerable<I_LicenseDetails> vrpLicenseTypes, Icon vrpIcon, I_Common vrpCommon, bool vrpExecuteSqlFiles = true, string vrpScriptsFolder = "")
        {
            InitializeComponent();

            vrcPresenter = new ClP_SelectDatabase(this);

            DatabasesDataSource = new List<Cl_Database>();
            ConnectionString = vrpConnectionString;
            Start = vrpStart;
            RestartAplication = vrpRestartAplication;
            Icon = vrpIcon;
            vrcExecuteSqlFiles = vrpExecuteSqlFiles;
            vrcScriptsFolder = vrpScriptsFolder;
            ProgramVersion = vrpCommon.ProgramVersion;

            Licenses = vrpLicenseTypes;
        }
        #endregion

        //-----------------------------------------------------------------------
        #region Initialize
        public virtual Cl_Initializer Initializer
        {
            // Creates a Cl_Initializer on the first read if none was set, so the getter never
            // returns null.
            get => vrcInitializer is null ? vrcInitializer = new Cl_Initializer() : vrcInitializer;
            set
            {
                // A null value is ignored, so the default initializer is kept.
                if (!(value is null))
                {
                    vrcInitializer = value;
                }
            }
        }
        #endregion

        //-----------------------------------------------------------------------
        #region Methods
        //-------------------------------
        private void EnableForm(bool vrlEnable)
        {
            frtxtServer.Enabled = vrlEnable;
            frbitAuthorization.Enabled = vrlEnable;

            // User and password are changed only while Windows authentication is unchecked, so
            // re-enabling the form keeps them disabled under integrated security.
            if (!frbitAuthorization.Checked)
            {
                frtxtUser.Enabled = vrlEnable;
                frtxtPassword.Enabled = vrlEnable;
            }

            btnConnect.Enabled = vrlEnable;
        }//----------------------------------------------
    

        //-------------------------------
        private bool ValidateInput()
        {
            var vrlIsValid = true;

            // Only the server name is checked, and whitespace-only input counts as empty. User and
            // password may be blank.
            if (frtxtServer.Text.Trim().Length == 0)
            {
                Cl_Message.Messages.Error("Podaj nazwę serwera.");
                vrlIsValid = false;
            }
            return vrlIsValid;
        }//----------------------------------------------

        //-------------------------------
        private bool LoadActualDataBase()
        {
            var vrlIsAnyDataBase = false;
            // With a null ConnectionString, nothing is filled in and false is returned.
            if (!(ConnectionString is null))
            {
                // The saved connection string is parsed as one, so a quoted value or a value that
                // contains '=' is read whole. A malformed string throws, and the Load handler
                // reports that as an error.
                var vrcConectionData = new Dictionary<string, string>();
                var vrcList = new List<Cl_Database>();
                var vrcDataBaseData = new Cl_Database();
                // Example: "Server=srv01;Database=Firm1;User ID=admin" puts srv01 in the server
                // box, a single Firm1 entry in the list and admin in the user box, and returns
                // true.
                var vrlConnection = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = ConnectionString };

                foreach (string item in vrlConnection.Keys)
                {
                    // Keys are lowercased so "Data Source" and "data source" match.
                    vrcConectionData[item.ToLower()] = Convert.ToString(vrlConnection[item]);
                }

                // "data source" wins when both it and "server" are present.
                if (vrcConectionData.ContainsKey("data source"))
                {
                    frtxtServer.Text = vrcConectionData["data source"];
                }
                else if (vrcConectionData.ContainsKey("server"))
                {
                    frtxtServer.Text = vrcConectionData["server"];
                }

                // Only a database name makes the method return true, which lets the Load handler
                // preselect the first list item.
                if (vrcConectionData.ContainsKey("initial catalog"))
                {
                    vrcDataBaseData.Name = vrcConectionData["initial catalog"];
                    vrlIsAnyDataBase = true;
                }
                else if (vrcConectionData.ContainsKey("database"))
                {
                    vrcDataBaseData.Name = vrcConectionData["database"];
                    vrlIsAnyDataBase = true;
                }
                vrcList.Add(vrcDataBaseData);
                // This replaces whatever the presenter's Load put in the list with this single
                // entry.
                bsDatabases.DataSource = vrcList;

                if (vrcConectionData.ContainsKey("integrated security"))
                {
                    // Setting Checked raises CheckedChanged, which disables the user and password
                    // boxes.
                    frbitAuthorization.Checked = true;
                }

                if (vrcConectionData.ContainsKey("user id"))
                {
                    frtxtUser.Text = vrcConectionData["user id"];
                }

                if (vrcConectionData.ContainsKey("password"))
                {
                    frtxtPassword.Text = vrcConectionData["password"];
                }
            }
            return vrlIsAnyDataBase;
        }//----------------------------------------------
        #endregion

        //-----------------------------------------------------------------------
        #region Events
        private void Frm_SelectDatabase_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before LoadActualDataBase, so the values from the saved connection string
                // are applied after it.
                vrcPresenter.Load();
                var vrlIsAnyDataBase = LoadActualDataBase();

                // RefreshDatabaseList clears the selection, so the saved database can only be
                // selected after it.
                RefreshDatabaseList();
                if (vrlIsAnyDataBase)
                {
                    lstFirm.SetSelected(0, true);
                }
            }
            catch (Exception vrpException)
            {
                // Any failure here, including a malformed connection string, is shown as an error
                // and the form stays open.
                Cl_Message.Messages.Error(vrpException.Message);
            }
        }//----------------------------------------------	

        //-------------------------------
        private void Connect()
        {
            // This method runs inside the Cl_Loader callback, so UI changes go through
            // InvokeOnUiThreadIfRequired, while presenter.Connect runs outside those blocks.
            Cl_Extensions.InvokeOnUiThreadIfRequired(this, new Action(() =>
            {
                TopMost = false;
                EnableForm(false);
            }));
            // If this throws, the re-enable block below is skipped. btnConnect_Click restores
            // TopMost and the inputs only for exceptions that reach its catch.
            vrcPresenter.Connect();
            Cl_Extensions.InvokeOnUiThreadIfRequired(this, new Action(() =>
            {
                RefreshDatabaseList();
                EnableForm(true);
                TopMost = true;
            }));
        }//----------------------------------------------	

        //-------------------------------
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateInput())
                {
                    // The loader runs Connect with the given progress text. Nothing is attempted
                    // when ValidateInput returns false.
                    new Cl_Loader((Cl_Loader l) => Connect()).Execute("Próba połączenia z bazą danych");
                }
            }
            catch (Exception vrpException)
            {
                Cl_Message.Messages.Error(vrpException.Message);
                TopMost = true;
                EnableForm(true);
            }
        }//----------------------------------------------	

        //-------------------------------
        private void RefreshDatabaseList()
        {
            // The group is only enabled here and never disabled. An empty list leaves it as the
            // designer set it, which is disabled.
            if (DatabasesDataSource.Any())
            {
                grpDatabases.Enabled = true;
            }
            // Clearing the selection means Approve needs an explicit choice after every refresh.
            lstFirm.SelectedIndex = -1;
        }//----------------------------------------------

        //-------------------------------
        private void Approve(Cl_Loader vrpLoader)
        {
            Cl_Extensions.InvokeOnUiThreadIfRequired(this, new Action(() =>
            {
                TopMost = false;
            }));
            try
            {
                // Gets the loader, the SQL-file flag and the scripts folder. Setting DialogResult
                // on a modal form closes it.
                if (vrcPresenter.Approve(vrpLoader, vrcExecuteSqlFiles, vrcScriptsFolder))
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception vrpException)
            {
                Cl_Message.Messages.Error(vrpException.Message);
            }
            finally
            {
                // Runs after both success and failure, so TopMost is always set back.
                Cl_Extensions.InvokeOnUiThreadIfRequired(this, new Action(() =>
                {
                    TopMost = true;
                }));
            }
        }//----------------------------------------------	

        //-------------------------------
        private void btnApprove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after each refresh until the user or the Load handler picks an
            // item.
            if (lstFirm.SelectedIndex > -1)
            {
                new Cl_Loader((Cl_Loader l) => Approve(l))
                    .Execute();
            }
            else
            {
                Cl_Message.Messages.Warning(Cl_SelectDatabaseUtilities.vrsSelectDatabase);
            }
        }//----------------------------------------------	

        //-------------------------------
        private void frbitAuthorization_CheckedChanged(object sender, EventArgs e)
        {
            // When ticked, both login boxes are disabled. When unticked, both are re-enabled,
            // whatever EnableForm last set.
            if (frbitAuthorization.Checked)
            {
                frtxtPassword.Enabled = false;
                frtxtUser.Enabled = false;
            }
            else
            {
                frtxtPassword.Enabled = true;
                frtxtUser.Enabled = true;
            }
        }//----------------------------------------------
        #endregion

        //-----------------------------------------------------------------------
        #region Properties
        public List<Cl_Database> DatabasesDataSource
        {
            // The cast needs the data source to be a List of Cl_Database, as the constructors and
            // LoadActualDataBase set it.
            get => (List<Cl_Database>)bsDatabases.DataSource;
            set => bsDatabases.DataSource = value;
        }
        public string ConnectionString { get; set; }
        public I_LicenseDetails SelectedLicense { get; set; }
        public bool Start { get; set; }
        public bool RestartAplication { get; set; }
        public string ServerText
        {
            get => frtxtServer.Text;
            set => frtxtServer.Text = value;
        }
        public string UserText
        {
            get => frtxtUser.Text;
            set => frtxtUser.Text = value;
        }
        public string UserPassword
        {
            get => frtxtPassword.Text;
            set => frtxtPassword.Text = value;
        }
        public bool AuthorizationChecked
        {
            get => frbitAuthorization.Checked;
            set => frbitAuthorization.Checked = value;
        }
        /// <summary>
        /// Starts as the SqlConnection that the designer created. The setter lets the presenter
        /// replace it.
        /// </summary>
        public SqlConnection SQLConnection
        {
            get => frmConnection;
            set => frmConnection = value;
        }
        public bool Connected { get; set; }
        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        public Cl_Database SelectedDatabase => (Cl_Database)lstFirm.SelectedItem;
        public int ProgramId { get; set; }
        public string ProgramVersion { get; set; }
        public string CustomActionSqlFileName { get; set; }
        /// <summary>
        /// Set only by the constructors.
        /// </summary>
        public IEnumerable<I_LicenseDetails> Licenses { get; private set; }
        #endregion

        //-----------------------------------------------------------------------
        #region Events
        public event SqlFilesExecutionCustomEvent SqlFileExecutionCustomEvent;

        public void OnSqlFilesExecution(string vrpSqlFileName, string vrpConnectionString)
        {
            // Does nothing when no handler is subscribed.
            SqlFileExecutionCustomEvent?.Invoke(vrpSqlFileName, vrpConnectionString);
        }
        #endregion
    }
}
