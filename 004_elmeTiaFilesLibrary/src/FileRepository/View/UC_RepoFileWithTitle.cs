/*
 * Shows a titled grid of repository files by placing a UC_RepoFile grid inside a DevExpress group
 * box whose caption serves as the title. Drag-and-drop managers, the common object, the connection
 * and the current repository id are all passed straight to the inner grid. When loaded outside
 * design mode, the control creates its presenter and turns on multiselection. Setting the current
 * repository updates both the inner grid and, through the presenter, the title. Calls to
 * SetCurrentRepository at runtime therefore need OnLoad to have run first.
 */
namespace elmeTia.FilesLibrary.FileRepository.View {
    #region Using
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using elmeTia.Controls.Utilities;
    using elmeTia.FilesLibrary.FileRepository.DragDrop;
    using elmeTia.FilesLibrary.FileRepository.Interface;
    using elmeTia.FilesLibrary.FileRepository.Presenter;
    using elmeTia.FilesLibrary.FileRepository.Utilities;
    using elmeTia.Utilities;
    #endregion Using
    /// <summary>
    /// User Control, with title, shows files, which are not assigned to any repository folder 
    /// </summary>
    [DesignerCategory("UserControl")]
    public class UC_RepoFileWithTitle : XtraUserControl, I_RepoFileWithTitle, I_FileStreamConnectionAssignable {
        #region Variables
        protected Cl_RepositoryConnection vrcConnection;
        private IContainer components;
        private GroupControl gpcRepoFile;
        private UC_RepoFile vruRepoFile;
        #endregion Variables
        #region Constructors
        public UC_RepoFileWithTitle() {
            InitializeComponent();
        }
        #endregion Constructors
        #region Events
        /// <summary>
        /// Presenter creation and multiselection happen before base.OnLoad, so handlers of the Load
        /// event already see both.
        /// </summary>
        protected override void OnLoad(System.EventArgs e) {
            if (!Cl_Utilities.IsInDesignMode()) {
                Presenter = CreatePresenter();
                vruRepoFile.SetMultiselection(true);
            }
            base.OnLoad(e);
        }
        #endregion Events
        #region Public API
        /// <summary>
        /// Virtual so derived controls can supply their own presenter; OnLoad stores the result in
        /// Presenter.
        /// </summary>
        public virtual ClP_RepoFileWithTitle CreatePresenter() {
            return new ClP_RepoFileWithTitle(this);
        }
        
        /// <summary>
        /// Method assign drag and drop manager
        /// </summary>
        /// <param name="vrpManager">Manager wykonujący obsługę przeciągnij i upuść dla grida repo plików </param>
        public virtual void AssignDragDropManager(I_RepositoryGridDragDropManager vrpManager) {
            vruRepoFile.AssignDragDropManager(vrpManager);
        }

        public virtual void AssignGridToTreeListDragDropManager(I_RepositoryGridToTreeListDragDropManager vrpManager) {
            vruRepoFile.AssignGridToTreeListDragDropManager(vrpManager);
        }
        
        /// <summary>
        /// Method assign common
        /// </summary>
        /// <param name="vrpCommon">Common file</param>
        public virtual void SetCommon(I_Common vrpCommon) {
            vruRepoFile.SetCommon(vrpCommon);
        }

        /// <summary>
        /// FileStream connection property
        /// </summary>
        public virtual Cl_RepositoryConnection Connection => vruRepoFile.Connection;

        /// <summary>
        /// Connection reads back from the inner grid, so it reflects the value set here.
        /// </summary>
        public virtual void SetConnection(Cl_RepositoryConnection vrpConnection) {
            vruRepoFile.SetConnection(vrpConnection);
        }
        
        /// <summary>
        /// Method assign repository folder, for which was file related
        /// </summary>
        /// <param name="vrpRepository">Folder id</param>
        public virtual void SetCurrentRepository(int? vrpRepository) {
            // The inner grid receives the id before the presenter sets the title; Presenter is
            // only assigned in OnLoad.
            if (!Cl_Utilities.IsInDesignMode()) {
                vruRepoFile.SetCurrentRepository(vrpRepository);
                Presenter.SetTitle(vrpRepository);
            }
        }
        #endregion Public API
        #region Properties
        /// <summary>
        /// Stays null until OnLoad runs outside design mode.
        /// </summary>
        private ClP_RepoFileWithTitle Presenter { get; set; }

        /// <summary>
        /// Hidden from the designer, so a caption set at runtime is never serialized into designer
        /// code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Title {
            // The title is the group box caption, which allows HTML text.
            get => gpcRepoFile.Text;
            set => gpcRepoFile.Text = value;
        }
        #endregion Properties
        #region Designer
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the group box fills this control and the full-grid file view fills the group
        /// box.
        /// </summary>
        private void InitializeComponent() {
            gpcRepoFile = new GroupControl();
            vruRepoFile = new UC_RepoFile();
            ((ISupportInitialize)gpcRepoFile).BeginInit();
            gpcRepoFile.SuspendLayout();
            SuspendLayout();
            // 
            // gpcRepoFile
            // 
            gpcRepoFile.AllowHtmlText = true;
            gpcRepoFile.Controls.Add(vruRepoFile);
            gpcRepoFile.Dock = DockStyle.Fill;
            gpcRepoFile.Location = new Point(0, 0);
            gpcRepoFile.Name = "gpcRepoFile";
            gpcRepoFile.Size = new Size(300, 320);
            gpcRepoFile.TabIndex = 0;
            gpcRepoFile.Text = "Pliki nieprzypisane do katalogu repozytorium";
            // 
            // vruRepoFile
            // 
            vruRepoFile.Dock = DockStyle.Fill;
            vruRepoFile.FullGrid = true;
            vruRepoFile.Location = new Point(2, 21);
            vruRepoFile.Name = "vruRepoFile";
            vruRepoFile.Size = new Size(296, 297);
            vruRepoFile.TabIndex = 0;
            // 
            // UC_RepoFileWithTitle
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gpcRepoFile);
            Name = "UC_RepoFileWithTitle";
            Size = new Size(300, 320);
            ((ISupportInitialize)gpcRepoFile).EndInit();
            gpcRepoFile.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion Designer
    }
}
