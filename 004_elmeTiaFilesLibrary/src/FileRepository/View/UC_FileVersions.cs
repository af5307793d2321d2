/*
 * Filterable grid of ClE_RepoFileVersion rows for one file. The file id, common services and
 * connection are exposed for the ClP_FileVersions presenter. A double click and the Open popup
 * item both hand the current row to the presenter's OpenFile; the second popup item hands it to
 * SaveFileOnDrive. RunOnCurrentRow skips the action when there is no current row and logs any
 * exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Presenter;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.View
{
    /// <summary>
    /// List of the versions of one repository file; a double click opens the version.
    /// </summary>
    public class UC_FileVersions : UC_FilterableBaseList, I_FileVersions
    {
        public UC_FileVersions(int vrpFileId, I_Common vrpCommon, Cl_RepositoryConnection vrpConnection)
        {
            InitializeComponent();
            FileId = vrpFileId;
            Common = vrpCommon;
            Connection = vrpConnection;
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_FileVersions(this);
        }

        private ClP_FileVersions Presenter => PresenterBase as ClP_FileVersions;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, so the base list has finished its own load before the
            // version popup is merged into the grid.
            grcGridControl.MergePopup(grvGridView, frmVersionPopup, true);
        }

        protected override void OnListDoubleClick()
        {
            RunOnCurrentRow(Presenter.OpenFile);
        }

        private void RunOnCurrentRow(Action<ClE_RepoFileVersion> vrpAction)
        {
            try
            {
                // The true argument is passed through to the presenter. A null result means there
                // is no row to act on, and the action is skipped.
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

        private void btnOpen_ItemClick(object sender, ItemClickEventArgs e) => RunOnCurrentRow(Presenter.OpenFile);

        private void btnSaveOnDrive_ItemClick(object sender, ItemClickEventArgs e) => RunOnCurrentRow(Presenter.SaveFileOnDrive);

        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ICollection<ClE_RepoFileVersion> DataSource
        {
            get { return GetDataSource<ClE_RepoFileVersion>(); }
            set
            {
                // Assigning null is ignored, so the grid keeps the rows it already had.
                if (value != null)
                {
                    SetDataSource(value);
                }
            }
        }

        public int FileId { get; private set; }

        public I_Common Common { get; private set; }

        public Cl_RepositoryConnection Connection { get; private set; }

        private PopupMenu frmVersionPopup;
        private BarButtonItem btnOpen;
        private BarButtonItem btnSaveOnDrive;

        /// <summary>
        /// The binding source is first given the element type, so the grid knows the row shape
        /// before any rows arrive. The Info.Name and Info.Extension columns read nested properties
        /// of each version's Info object. Editing is off, so the grid only displays versions.
        /// </summary>
        private void InitializeComponent()
        {
            this.frmVersionPopup = new PopupMenu();
            this.btnOpen = new BarButtonItem();
            this.btnSaveOnDrive = new BarButtonItem();
            // 
            // grvGridView
            // 
            this.grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Wersja", FieldName = "Version", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa pliku", FieldName = "Info.Name", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Typ pliku", FieldName = "Info.Extension", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Rozmiar", FieldName = "Size", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "Dodał", FieldName = "UserNameInsert", Visible = true, VisibleIndex = 4 },
                new GridColumn { Caption = "Data dodania", FieldName = "DateInsert", Visible = true, VisibleIndex = 5 }
            });
            this.grvGridView.OptionsBehavior.Editable = false;
            this.MainBindingSource.DataSource = typeof(ClE_RepoFileVersion);
            this.ShowUpperToolbar = false;
            // 
            // frmBarManager
            // 
            this.frmBarManager.Items.AddRange(new BarItem[] {
                this.btnOpen,
                this.btnSaveOnDrive});
            // 
            // frmVersionPopup
            // 
            this.frmVersionPopup.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.btnOpen),
                new LinkPersistInfo(this.btnSaveOnDrive)});
            this.frmVersionPopup.Manager = this.frmBarManager;
            this.frmVersionPopup.Name = "frmVersionPopup";
            // 
            // buttons
            // 
            this.btnOpen.Caption = "Otwórz";
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.ItemClick += new ItemClickEventHandler(this.btnOpen_ItemClick);
            this.btnSaveOnDrive.Caption = "Zapisz na dysku";
            this.btnSaveOnDrive.Name = "btnSaveOnDrive";
            this.btnSaveOnDrive.ItemClick += new ItemClickEventHandler(this.btnSaveOnDrive_ItemClick);
            // 
            // UC_FileVersions
            // 
            this.Name = "UC_FileVersions";
        }
    }
}
