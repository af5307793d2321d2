/*
 * A dialog that lists the files attached to one object, built on Frm_BaseList with a
 * UC_ObjectRepositoryFile list control. The control receives the object, its type, the connection,
 * the common context and the shared collection manager. The Save button only closes the dialog
 * with OK, so storing the changes is left to the caller, which can reach them through
 * FileCollectionManager.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.Utilities;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Interface;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Presenter;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.DataAccess.Interface;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.View
{
    public class Frm_ObjectRepositoryFiles : Frm_BaseList, I_ObjectRepositoryFilesForm
    {
        /// <summary>
        /// Uses a new default list control and passes everything else on.
        /// </summary>
        public Frm_ObjectRepositoryFiles(I_Identifiable<int> vrpObject, int vrpObjectType, Cl_ObjectFileCollectionManager vrpFileCollectionManager, I_Common vrpCommon, Cl_RepositoryConnection vrpConnection) : this(new UC_ObjectRepositoryFile(), vrpObject, vrpObjectType, vrpFileCollectionManager, vrpCommon, vrpConnection)
        {
        }

        public Frm_ObjectRepositoryFiles(UC_ObjectRepositoryFile vrpViewList, I_Identifiable<int> vrpObject, int vrpObjectType, Cl_ObjectFileCollectionManager vrpFileCollectionManager, I_Common vrpCommon, Cl_RepositoryConnection vrpConnection) : base(vrpViewList, false, vrpCommon, false)
        {
            InitializeComponent();

            // The designer creates the form without real arguments, so the wiring is skipped
            // there.
            if (!Cl_Utilities.IsInDesignMode())
            {
                FileCollectionManager = vrpFileCollectionManager;
                ViewList.SetCommon(vrpCommon);
                ViewList.SetObject(vrpObject);
                ViewList.ObjectType = vrpObjectType;
                ViewList.SetConnection(vrpConnection);
                // The same manager instance is given to the list and exposed on the form, so
                // changes made in the list can be seen by the caller.
                ViewList.SetObjectFileCollectionManager(vrpFileCollectionManager);
            }

            // Only the Save button is shown, and its caption is set right after.
            ChangeButtonsMode(E_ButtonsMode.OnlySave);
            btnSave.Text = "Zapisz";
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_ObjectRepositoryFilesForm(this, ns);
        }

        /// <summary>
        /// Null if the hosted control does not implement the interface.
        /// </summary>
        protected I_ObjectRepositoryFileControl ViewList => vruList as I_ObjectRepositoryFileControl;

        protected override void Save()
        {
            // Setting DialogResult closes a modally shown form; nothing is stored at this point.
            DialogResult = DialogResult.OK;
        }

        public Cl_ObjectFileCollectionManager FileCollectionManager { get; private set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektant formularzy Windows

        private IContainer components;

        private void InitializeComponent()
        {
            ((ISupportInitialize)groupControl).BeginInit();
            ((Control)groupControl).SuspendLayout();
            SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(551, 522);
            base.Name = "Frm_ObjectRepositoryFiles";
            Text = "Pliki";
            ((ISupportInitialize)groupControl).EndInit();
            ((Control)groupControl).ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// This explicit interface member goes through the base Dispose, which calls Dispose(true)
        /// and so reaches the override above.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.Dispose();
        }

        #endregion
    }
}
