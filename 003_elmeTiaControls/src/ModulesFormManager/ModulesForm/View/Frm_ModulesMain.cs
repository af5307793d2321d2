using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.View
{
    /// <summary>
    /// Main shell window: holds the main menu at the top, the control chosen from it below, and
    /// the logged user and database in the status bar. The start modules call it from worker
    /// threads, so every change is marshalled to the window's thread.
    /// </summary>
    public class Frm_ModulesMain : XtraForm, I_ModulesBaseForm, I_MainUserControlGetter
    {
        private readonly ClP_ModulesBaseForm vrcPresenter;

        private Panel pnlMainMenu;
        private LabelControl lblModuleTitle;
        private Panel pnlMainControl;
        private StatusStrip stsStatus;
        private ToolStripStatusLabel lblLoggedUser;
        private ToolStripStatusLabel lblDatabase;

        /// <summary>
        /// The presenter is created from this view, since its constructor takes the view.
        /// </summary>
        public Frm_ModulesMain(Func<I_ModulesBaseForm, ClP_ModulesBaseForm> vrpPresenterCreator)
        {
            InitializeComponent();
            // The handle is created here, on the UI thread, so calls from the module threads are
            // marshalled to it before the window is shown.
            CreateHandle();
            vrcPresenter = vrpPresenterCreator(this);
        }

        public ClP_ModulesBaseForm Presenter => vrcPresenter;

        public string WindowText
        {
            get => Text;
            set => this.InvokeOnUiThreadIfRequired(() => Text = value);
        }

        public string LoggedUser
        {
            get => lblLoggedUser.Text;
            set => this.InvokeOnUiThreadIfRequired(() => lblLoggedUser.Text = value);
        }

        public string Database
        {
            get => lblDatabase.Text;
            set => this.InvokeOnUiThreadIfRequired(() => lblDatabase.Text = value);
        }

        public void SetMainMenu(Control vrpMainMenu)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                pnlMainMenu.Controls.Clear();
                vrpMainMenu.Dock = DockStyle.Fill;
                pnlMainMenu.Height = vrpMainMenu.Height;
                pnlMainMenu.Controls.Add(vrpMainMenu);
            });
        }

        public void SetMainControl(string vrpModuleTitle, Control vrpControl)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                lblModuleTitle.Text = vrpModuleTitle;
                pnlMainControl.Controls.Clear();
                vrpControl.Dock = DockStyle.Fill;
                pnlMainControl.Controls.Add(vrpControl);
            });
        }

        public void ShowAboutProgram()
        {
            vrcPresenter.ShowAboutProgram();
        }

        public void ShowAdministration()
        {
            vrcPresenter.ShowAdministration();
        }

        public void ShowConfiguration()
        {
            vrcPresenter.ShowConfiguration();
        }

        private void InitializeComponent()
        {
            pnlMainMenu = new Panel { Dock = DockStyle.Top, Height = 100 };
            lblModuleTitle = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(8) };
            pnlMainControl = new Panel { Dock = DockStyle.Fill };
            lblLoggedUser = new ToolStripStatusLabel();
            lblDatabase = new ToolStripStatusLabel();
            stsStatus = new StatusStrip();
            stsStatus.Items.AddRange(new ToolStripItem[] { lblLoggedUser, lblDatabase });

            SuspendLayout();
            Controls.Add(pnlMainControl);
            Controls.Add(lblModuleTitle);
            Controls.Add(pnlMainMenu);
            Controls.Add(stsStatus);
            ClientSize = new System.Drawing.Size(1200, 760);
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
