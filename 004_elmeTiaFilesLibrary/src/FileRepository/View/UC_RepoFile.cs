/*
 * Filterable grid of the ClE_RepoFile rows in one folder, driven by a ClP_RepoFile presenter that
 * reads Common, Connection and CurrentRepository back from this view. SetCurrentRepository records
 * the folder, forwards it to the drag-drop manager if one was assigned, and reloads the list.
 * Popup items route bulk add, open, save-to-disk and version viewing to the presenter. The row
 * actions go through RunOnCurrentRow, which does nothing without a current row and logs
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.FilesLibrary.FileRepository.DragDrop;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Presenter;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.View
{
    /// <summary>
    /// List of the files of one repository folder. Call SetCommon and SetConnection before the
    /// control loads.
    /// </summary>
    public class UC_RepoFile : UC_FilterableBaseList, I_RepoFile
    {
        /// <summary>
        /// Stays null until SetConnection is called. It is read only through Connection, which
        /// throws while it is null.
        /// </summary>
        private Cl_RepositoryConnection vrcConnection;
        /// <summary>
        /// Optional. It is set only by AssignDragDropManager, so SetCurrentRepository reaches it
        /// through a null-conditional call.
        /// </summary>
        private I_RepositoryGridDragDropManager vrcDragDropManager;

        public UC_RepoFile()
        {
            InitializeComponent();
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_RepoFile(this);
        }

        private ClP_RepoFile Presenter => PresenterBase as ClP_RepoFile;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            grcGridControl.MergePopup(grvGridView, frmFilePopup, true);
        }

        public virtual void AssignDragDropManager(I_RepositoryGridDragDropManager vrpManager)
        {
            vrcDragDropManager = vrpManager;
            // The manager must not be null, because it is dereferenced here right after being
            // stored.
            vrpManager.AssignGrid(grcGridControl);
        }

        public virtual void AssignGridToTreeListDragDropManager(I_RepositoryGridToTreeListDragDropManager vrpManager)
        {
            // This manager is not kept in a field, so later folder changes from
            // SetCurrentRepository do not reach it.
            vrpManager.AssignGrid(grcGridControl);
        }

        public virtual void SetCommon(I_Common vrpCommon)
        {
            Common = vrpCommon;
        }

        public virtual void SetConnection(Cl_RepositoryConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }

        /// <summary>
        /// Shows the files of the given folder; null shows the files without a folder.
        /// </summary>
        public virtual void SetCurrentRepository(int? vrpRepository)
        {
            // The folder is stored before the refresh, so a reload triggered below sees the new
            // value. Calling again with the same id still refreshes the list.
            CurrentRepository = vrpRepository;
            vrcDragDropManager?.SetCurrentRepository(vrpRepository);
            RefreshDataSource();
        }

        private void RunOnCurrentRow(Action<ClE_RepoFile> vrpAction)
        {
            try
            {
                var vrlRow = Presenter.GetCurrentObject(true);
                if (vrlRow != null)
                {
                    vrpAction(vrlRow);
                }
            }
            catch (Exception vrlException)
            {
                Cl_Log.Log.HandleException(vrlException);
            }
        }

        private void btnAddFiles_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Adding needs no selected row, so this bypasses RunOnCurrentRow while keeping the
                // same exception logging.
                Presenter.AddFiles();
            }
            catch (Exception vrlException)
            {
                Cl_Log.Log.HandleException(vrlException);
            }
        }

        private void btnOpen_ItemClick(object sender, ItemClickEventArgs e) => RunOnCurrentRow(Presenter.OpenFile);

        private void btnSaveOnDrive_ItemClick(object sender, ItemClickEventArgs e) => RunOnCurrentRow(Presenter.SaveFileOnDrive);

        private void btnVersions_ItemClick(object sender, ItemClickEventArgs e) => RunOnCurrentRow(Presenter.ViewFileVersions);

        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ICollection<ClE_RepoFile> DataSource
        {
            get { return GetDataSource<ClE_RepoFile>(); }
            set
            {
                // Assigning null is ignored, so the current rows remain.
                if (value != null)
                {
                    SetDataSource(value);
                }
            }
        }

        /// <summary>
        /// Throws until SetConnection is called.
        /// </summary>
        public Cl_RepositoryConnection Connection
        {
            get
            {
                if (vrcConnection == null)
                {
                    // A later SetConnection(null) puts this property back into the throwing state.
                    throw new ArgumentException("Wywołaj metodę SetConnection dla UC_RepoFile");
                }
                return vrcConnection;
            }
        }

        [Browsable(false)]
        public I_Common Common { get; private set; }

        [Browsable(false)]
        public int? CurrentRepository { get; private set; }

        /// <summary>
        /// Exposes this control itself, typed as Control, through the view interface.
        /// </summary>
        [Browsable(false)]
        public Control ViewContol => this;

        private PopupMenu frmFilePopup;
        private BarButtonItem btnAddFiles;
        private BarButtonItem btnOpen;
        private BarButtonItem btnSaveOnDrive;
        private BarButtonItem btnVersions;

        /// <summary>
        /// The binding source gets the element type first, so columns resolve before rows are set.
        /// In the popup, the true flag on the Open link begins a new group, separating bulk add
        /// from the row actions.
        /// </summary>
        private void InitializeComponent()
        {
            this.frmFilePopup = new PopupMenu();
            this.btnAddFiles = new BarButtonItem();
            this.btnOpen = new BarButtonItem();
            this.btnSaveOnDrive = new BarButtonItem();
            this.btnVersions = new BarButtonItem();
            // 
            // grvGridView
            // 
            this.grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Nazwa pliku", FieldName = "Name", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Typ pliku", FieldName = "Extension", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Wersja", FieldName = "Version", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Rozmiar", FieldName = "Size", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "Opis", FieldName = "Description", Visible = true, VisibleIndex = 4 }
            });
            this.grvGridView.OptionsBehavior.Editable = false;
            this.MainBindingSource.DataSource = typeof(ClE_RepoFile);
            // 
            // frmBarManager
            // 
            this.frmBarManager.Items.AddRange(new BarItem[] {
                this.btnAddFiles,
                this.btnOpen,
                this.btnSaveOnDrive,
                this.btnVersions});
            // 
            // frmFilePopup
            // 
            this.frmFilePopup.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.btnAddFiles),
                new LinkPersistInfo(this.btnOpen, true),
                new LinkPersistInfo(this.btnSaveOnDrive),
                new LinkPersistInfo(this.btnVersions)});
            this.frmFilePopup.Manager = this.frmBarManager;
            this.frmFilePopup.Name = "frmFilePopup";
            // 
            // buttons
            // 
            this.btnAddFiles.Caption = "Dodaj zbiorczo";
            this.btnAddFiles.Name = "btnAddFiles";
            this.btnAddFiles.ItemClick += new ItemClickEventHandler(this.btnAddFiles_ItemClick);
            this.btnOpen.Caption = "Otwórz";
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.ItemClick += new ItemClickEventHandler(this.btnOpen_ItemClick);
            this.btnSaveOnDrive.Caption = "Zapisz na dysku";
            this.btnSaveOnDrive.Name = "btnSaveOnDrive";
            this.btnSaveOnDrive.ItemClick += new ItemClickEventHandler(this.btnSaveOnDrive_ItemClick);
            this.btnVersions.Caption = "Wersje pliku";
            this.btnVersions.Name = "btnVersions";
            this.btnVersions.ItemClick += new ItemClickEventHandler(this.btnVersions_ItemClick);
            // 
            // UC_RepoFile
            // 
            this.Name = "UC_RepoFile";
        }
    }
}
