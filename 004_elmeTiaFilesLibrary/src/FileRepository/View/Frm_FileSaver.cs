/*
 * Dialog that stores its connection, file, data guid and common services as properties and hands
 * itself to a ClP_FileSaver presenter, which reads them back through the I_FileSaver view. When
 * the window is shown it calls the presenter's OpenFile. The two action buttons call OpenFileAgain
 * and SaveFile, and closing calls DeleteFiles. Every presenter call goes through Run, so an
 * exception is passed to the log handler instead of leaving the event handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Presenter;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.View
{
    /// <summary>
    /// Opens a repository file in a temp copy and lets the user save the edited copy back as a
    /// new version. The temp copy is deleted when the window closes.
    /// </summary>
    public class Frm_FileSaver : XtraForm, I_FileSaver
    {
        private readonly ClP_FileSaver vrcPresenter;

        public Frm_FileSaver(Cl_RepositoryConnection vrpConnection, ClE_RepoFile vrpFile, Guid vrpFileDataGuid, I_Common vrpCommon)
        {
            InitializeComponent();
            Connection = vrpConnection;
            File = vrpFile;
            FileDataGuid = vrpFileDataGuid;
            Common = vrpCommon;
            // The properties are assigned before the presenter is built, so they are already set
            // whenever the presenter reads them through this view.
            vrcPresenter = new ClP_FileSaver(this);
        }

        public ClE_RepoFile File { get; private set; }

        public Guid FileDataGuid { get; private set; }

        public Cl_RepositoryConnection Connection { get; private set; }

        public I_Common Common { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // base.OnShown runs first, so opening starts only after the Shown event has been
            // raised.
            Run(vrcPresenter.OpenFile);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Cleanup runs before base.OnFormClosed raises FormClosed. It runs however the form
            // was closed, including through the Close button.
            Run(vrcPresenter.DeleteFiles);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Catches and logs any exception from the action. The caller gets no signal that the
        /// action failed.
        /// </summary>
        private void Run(Action vrpAction)
        {
            try
            {
                vrpAction();
            }
            catch (Exception vrlException)
            {
                Cl_Log.Log.HandleException(vrlException);
            }
        }

        private void btnOpenAgain_Click(object sender, EventArgs e) => Run(vrcPresenter.OpenFileAgain);

        private void btnSave_Click(object sender, EventArgs e) => Run(vrcPresenter.SaveFile);

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private LabelControl lblInfo;
        private SimpleButton btnOpenAgain;
        private SimpleButton btnSave;
        private SimpleButton btnClose;

        private void InitializeComponent()
        {
            this.lblInfo = new LabelControl();
            this.btnOpenAgain = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new Point(12, 15);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Text = "Plik został otwarty. Po zakończeniu edycji zapisz go w repozytorium.";
            // 
            // buttons
            // 
            this.btnOpenAgain.Location = new Point(12, 45);
            this.btnOpenAgain.Name = "btnOpenAgain";
            this.btnOpenAgain.Size = new Size(120, 23);
            this.btnOpenAgain.Text = "Otwórz ponownie";
            this.btnOpenAgain.Click += new EventHandler(this.btnOpenAgain_Click);
            this.btnSave.Location = new Point(138, 45);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(120, 23);
            this.btnSave.Text = "Zapisz w repozytorium";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new Point(264, 45);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(120, 23);
            this.btnClose.Text = "Zamknij";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // Frm_FileSaver
            // 
            this.ClientSize = new Size(400, 80);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOpenAgain);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_FileSaver";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edycja pliku";
            this.ResumeLayout(false);
        }
    }
}
