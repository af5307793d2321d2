/*
 * Entity form for a ClE_RepoFile. The Frm_EntityBaseForm base asks it for a presenter, a binder
 * linking the Name and Description properties to the two editors, and the validation rules. The
 * ClP_RepoFileForm presenter receives the file object and is reached through the Presenter
 * property. The name-uniqueness rule calls that presenter during validation.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.BaseTextEdit.View;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Presenter;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.View
{
    /// <summary>
    /// Edits the name and description of one repository file. The form only fills the file; the
    /// caller saves it after OK.
    /// </summary>
    public class Frm_RepoFileForm : Frm_EntityBaseForm, I_RepoFileForm
    {
        public Frm_RepoFileForm(ClE_RepoFile vrpRepoFile, I_Common vrpCommon, Cl_RepositoryConnection vrpConnection)
        {
            InitializeComponent();
            RepoFile = vrpRepoFile;
            Common = vrpCommon;
            Connection = vrpConnection;
        }

        public ClE_RepoFile RepoFile { get; private set; }

        public I_Common Common { get; private set; }

        public Cl_RepositoryConnection Connection { get; private set; }

        protected override ClP_BaseForm CreatePresenter()
        {
            // The presenter gets the same RepoFile object that was passed to the constructor; no
            // copy is made here.
            return new ClP_RepoFileForm(this, RepoFile);
        }

        protected override I_Binder<Control> Bind()
        {
            // Name is bound to the name editor and Description to the memo editor. Nothing else on
            // ClE_RepoFile is shown or edited by this form.
            return new Cl_Binder<ClE_RepoFile>()
                .Bind(x => x.Name, frtxtName)
                .Bind(x => x.Description, frtxtDesc);
        }

        protected override I_BaseErrorProvider<Control> CreateValidation()
        {
            // Both rules mark frtxtName and are critical. The second trims the typed text before
            // asking the presenter, so "  report.pdf " is checked as "report.pdf". It fails when
            // the presenter answers false.
            return new Cl_ErrorProvider()
                .AddValidation(frtxtName, E_Validation.TextEmpty, "Podaj nazwę pliku", E_ErrorType.Critical, false)
                .AddValidation(frtxtName, () => Presenter.IsFileNameAvaliable(frtxtName.Text.Trim()) == false, "Plik o tej nazwie jest już w katalogu", E_ErrorType.Critical, false);
        }

        /// <summary>
        /// Gives the base presenter field its concrete type through an as-cast, so the result is
        /// null rather than an exception if the types differ.
        /// </summary>
        private ClP_RepoFileForm Presenter => vrcPresenter as ClP_RepoFileForm;

        private Cl_NameTextEdit frtxtName;
        private Cl_DescriptionMemoEdit frtxtDesc;
        private LabelControl labelControl1;
        private LabelControl labelControl2;

        private void InitializeComponent()
        {
            this.frtxtName = new Cl_NameTextEdit();
            this.frtxtDesc = new Cl_DescriptionMemoEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Nazwa:";
            this.labelControl2.Location = new Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Opis:";
            // 
            // frtxtName
            // 
            this.frtxtName.Location = new Point(60, 12);
            this.frtxtName.Name = "frtxtName";
            this.frtxtName.Size = new Size(328, 20);
            this.frtxtName.TabIndex = 0;
            // 
            // frtxtDesc
            // 
            this.frtxtDesc.Location = new Point(60, 42);
            this.frtxtDesc.Name = "frtxtDesc";
            this.frtxtDesc.Size = new Size(328, 55);
            this.frtxtDesc.TabIndex = 1;
            // 
            // Frm_RepoFileForm
            // 
            this.ClientSize = new Size(400, 140);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.frtxtName);
            this.Controls.Add(this.frtxtDesc);
            this.Name = "Frm_RepoFileForm";
            this.Text = "Plik repozytorium";
            this.btnSave.Location = new Point(232, 107);
            this.btnCancel.Location = new Point(313, 107);
            this.ResumeLayout(false);
        }
    }
}
