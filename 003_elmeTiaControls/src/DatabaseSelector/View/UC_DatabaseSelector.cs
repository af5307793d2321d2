/*
 * User control for entering SQL Server connection details: server, Windows authentication flag,
 * login, password and database. It exposes those fields through I_ServerInfo so
 * ClP_DatabaseSelector can read and write them. The database list is fetched on demand: a
 * mouse-down on the database editor reloads the list for the server under a progress panel, then
 * opens the drop-down if it has rows. The drop-down opens only through that path, because
 * QueryPopUp cancels every opening except one flagged just before ShowPopup. Initialize must be
 * called before the check-connection button is used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.DatabaseLookUpEdit.View;
using elmeTia.Controls.DatabaseSelector.Interface;
using elmeTia.Controls.DatabaseSelector.Presenter;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator;
using elmeTia.Controls.PanelProgress;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.DatabaseSelector.View
{
    public partial class UC_DatabaseSelector : DevExpress.XtraEditors.XtraUserControl, I_DatabaseSelector, I_ServerInfo, I_CustomBlockableControl
    {
        private ClP_DatabaseSelector vrcPresenter;
        private          I_Common vrcCommon;
        private readonly Cl_ControlsBlocker vrcControlsBlocker = new Cl_ControlsBlocker();
        /// <summary>
        /// True cancels the next popup opening. It is cleared only in Loader_ActionExecuted and
        /// reset to true on every QueryPopUp, so each allowed opening is a single one.
        /// </summary>
        private          bool       vrcCancelOpenPopup         = true;

        public UC_DatabaseSelector()
        {
            InitializeComponent();
            vrcPresenter = new ClP_DatabaseSelector(this);
        }

        public void Initialize(I_Common vrpCommon)
        {
            vrcCommon = vrpCommon;
        }

        public void SetConnectionString(string vrpConnectionString)
        {
            // Order matters: the presenter fills the fields, including Database, then the lookup
            // loads its list from the same full string, and finally login and password are matched
            // to the authentication checkbox.
            vrcPresenter.SetConnectionString(vrpConnectionString);
            frtxtDatabase.SetConnectionString(vrpConnectionString);
            BlockUnblockLoginPass();
        }

        public void SetDatabase(string vrpDatabaseName)
        {
            frtxtDatabase.SetSelectedDatabase(vrpDatabaseName);
        }

        public string GetConnectionString()
        {
            return vrcPresenter.GetConnectionString();
        }

        #region I_ServerInfo

        [Browsable(true), Category("elmeTia")]
        public string Pass
        {
            get => frtxtPass.Text;
            // Setters marshal to the UI thread so the presenter can assign fields from any thread.
            // The same holds for the other I_ServerInfo setters.
            set => frtxtPass.InvokeOnUiThreadIfRequired(() => frtxtPass.Text = value);
        }

        [Browsable(true), Category("elmeTia")]
        public string User
        {
            get => frtxtLogin.Text;
            set => frtxtLogin.InvokeOnUiThreadIfRequired(() => frtxtLogin.Text = value);
        }

        [Browsable(true), Category("elmeTia")]
        public bool WindowsAuthorization
        {
            get => frbitWindowsAuthentication.Checked;
            set => frbitWindowsAuthentication.InvokeOnUiThreadIfRequired(() => frbitWindowsAuthentication.Checked = value);
        }

        [Browsable(true), Category("elmeTia")]
        public string Server
        {
            get => frtxtServerName.Text;
            set => frtxtServerName.InvokeOnUiThreadIfRequired(() => frtxtServerName.Text = value);
        }

        /// <summary>
        /// Hidden from the designer. Setting it selects the name in the lookup, adding it to the
        /// list if absent, while reading returns the editor text.
        /// </summary>
        [Browsable(false), Category("elmeTia")]
        public string Database
        {
            get => frtxtDatabase.Text;
            set => frtxtDatabase.InvokeOnUiThreadIfRequired(() => SetDatabase(value));
        }

        [Browsable(true), Category("elmeTia")]
        public bool ShowCheckConnectionButton
        {
            get => btnCheckConnection.Visible;
            set => btnCheckConnection.Visible = value;
        }

        private void frtxtDatabase_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The list is loaded on mouse-down, not on click.
        /// </summary>
        private void frtxtDatabase_MouseDown(object sender, MouseEventArgs e)
        {
            MouseClick(sender, e);
        }

        /// <summary>
        /// Ignored while the control is blocked. A hit on an editor button loads and opens the list
        /// unless that button is the Delete button. A hit anywhere else in the editor does the
        /// same.
        /// </summary>
        private void MouseClick(object sender, MouseEventArgs e)
        {
            if (IsBlocked == false)
            {
                DevExpress.XtraEditors.ViewInfo.EditHitInfo vrvInfo             = (((sender as DevExpress.XtraEditors.ButtonEdit).GetViewInfo() as DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo).CalcHitInfo(new System.Drawing.Point(e.X, e.Y)));
                DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs vrvEditorButtonObjectInfoArgs = vrvInfo.HitObject as DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs;

                if (vrvInfo.HitTest == DevExpress.XtraEditors.ViewInfo.EditHitTest.Button)
                {
                    // A button hit without button details is treated like the combo button.
                    if ((vrvEditorButtonObjectInfoArgs                  != null &&
                         vrvEditorButtonObjectInfoArgs.Button           != null &&
                         vrvEditorButtonObjectInfoArgs.Button.Kind      != DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) ||
                        vrvEditorButtonObjectInfoArgs == null)
                    {
                        LoadAndOpenPopup();
                    }
                }
                else
                {
                    LoadAndOpenPopup();
                }
            }
        }

        /// <summary>
        /// Reloads with the server-only connection string, so every database on the server is
        /// listed regardless of the one selected. Controls are blocked during loading and unblocked
        /// even when it fails. The failure, rethrown by the lookup presenter after it empties the
        /// list, is logged rather than passed on.
        /// </summary>
        private void LoadAndOpenPopup()
        {
            Cl_ProgressPanelExecuter vrvExecuter = new Cl_ProgressPanelExecuter(this);

            vrvExecuter.ActionExecuted += Loader_ActionExecuted;

            vrvExecuter.Execute(() =>
            {
                try
                {
                    vrcControlsBlocker.BlockControls(Controls);
                    frtxtDatabase.SetConnectionString(vrcPresenter.GetConnectionStringWithoutDatabase());
                }
                catch (Exception vrpException)
                {
                    Cl_Log.Log.HandleException(vrpException);
                }
                finally
                {
                    vrcControlsBlocker.UnblockControls(Controls);
                }
            });
        }

        /// <summary>
        /// May be raised off the UI thread, hence the marshalling. The popup opens only when rows
        /// exist and it is not already open. Clearing vrcCancelOpenPopup first lets QueryPopUp
        /// allow this one opening.
        /// </summary>
        private void Loader_ActionExecuted(object sender, EventArgs e)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                if (frtxtDatabase.HasDatabases && frtxtDatabase.IsPopupOpen == false)
                {
                    vrcCancelOpenPopup = false;
                    frtxtDatabase.ShowPopup();
                }
            });
        }

        #endregion

        #region I_BlockableComponent

        /// <summary>
        /// While true, mouse-downs on the database editor do not load the list.
        /// </summary>
        public bool IsBlocked { get; set; }

        public void Block()
        {
            vrcControlsBlocker.BlockControls(Controls);
            IsBlocked = true;
        }

        /// <summary>
        /// Login and password are matched to the checkbox again after the general unblock.
        /// </summary>
        public void Unblock()
        {
            vrcControlsBlocker.UnblockControls(Controls);
            BlockUnblockLoginPass();
            IsBlocked = false;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Throws ArgumentException when Initialize has not supplied vrcCommon. The check runs on a
        /// task so the form stays responsive. Controls stay blocked until it ends, and the result
        /// is reported through the messages obtained from vrcCommon.
        /// </summary>
        private void btnCheckConnection_Click(object sender, EventArgs e)
        {
            if (vrcCommon == null)
            {
                throw new ArgumentException("Należy wywołać metodę Initialize w UC_DatabaseSelector");
            }

            vrcControlsBlocker.BlockControls(Controls);
            
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                bool vrvConnectionCheckResult = vrcPresenter.CheckConnection();

                vrcControlsBlocker.UnblockControls(Controls);
                BlockUnblockLoginPass();

                Cl_ProgramMessages vrvMessages = Utilities.Cl_Message.GetMessages(vrcCommon);

                if (!vrvConnectionCheckResult)
                {
                    vrvMessages.Warning("Połączenie niepoprawne.");
                }
                else
                {
                    vrvMessages.Message("Połączenie poprawne.");
                }
            });
        }

        private void frbitWindowsAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            BlockUnblockLoginPass();
        }

        /// <summary>
        /// Hands the Windows-authentication state and the login and password fields to a separate
        /// blocker instance, so those two fields follow the checkbox. It is called on each checkbox
        /// change and after the general unblocks.
        /// </summary>
        private void BlockUnblockLoginPass()
        {
            Cl_ControlsBlocker vrvControlsBlocker = new Cl_ControlsBlocker();
            vrvControlsBlocker.BlockControls(frbitWindowsAuthentication.Checked, new Control[] {frtxtLogin, frtxtPass});
        }

        #endregion

        /// <summary>
        /// Cancels the opening unless vrcCancelOpenPopup was cleared, and the finally block re-arms
        /// the flag, so an opening requested by the editor itself is cancelled.
        /// </summary>
        private void frtxtDatabase_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                e.Cancel = vrcCancelOpenPopup;
            }
            finally
            {
                vrcCancelOpenPopup = true;
            }
        }
    }
}
