/*
 * File picker list for one repository folder. The constructor stores the common object and
 * connection, builds the folder lookup and grid, and passes both to the lookup. Picking a folder
 * stores its id in RepositoryId and refreshes the list through ClP_RepoFilesWithVersions.
 * SelectedFiles flattens each file followed by its versions and keeps the marked rows. For
 * example, a marked file and one marked version out of two give two entries, the file first.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.BaseInstinctLookUp.View;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Interface;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Presenter;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;
using elmeTia.FilesLibrary.FileRepository.Repository.View;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileSelector.View
{
    /// <summary>
    /// Files of the folder chosen in the lookup above the grid, each with its versions as detail
    /// rows. Rows are marked for choosing in the Selected column.
    /// </summary>
    public class UC_RepoFilesWithVersions : UC_FilterableBaseList, I_RepoFileWithVersions
    {
        public UC_RepoFilesWithVersions(I_Common vrpCommon, Cl_RepositoryConnection vrpConnection)
        {
            Common = vrpCommon;
            Connection = vrpConnection;
            // This must run before the two setup calls below, because frlRepository is created
            // inside it and is null until then.
            InitializeComponent();
            frlRepository.SetCommon(vrpCommon);
            frlRepository.SetConnection(vrpConnection);
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_RepoFilesWithVersions(this);
        }

        /// <summary>
        /// The focused row of the focused view, so a version row can be chosen as well as a file.
        /// </summary>
        protected override object GetBaseObjectFromBindingSource()
        {
            return GetCurrentObjectFromMasterDetail();
        }

        private void frlRepository_InstinctEditValueChanged(object sender, InstinctEditValueChangedEventArgs e)
        {
            // EditValue is nullable, so clearing the lookup sets RepositoryId back to null before
            // the refresh.
            RepositoryId = e.EditValue;
            RefreshDataSource();
        }

        /// <summary>
        /// Files and versions marked in the Selected column.
        /// </summary>
        public IEnumerable<I_RepoFileView> SelectedFiles =>
            DataSource.SelectMany(x => new[] { x }.Concat(x.Versions)).Where(x => x.Selected).ToList();

        /// <summary>
        /// Hidden from the designer so the rows are never serialized into designer code.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ICollection<Cl_RepoFileView> DataSource
        {
            get { return GetDataSource<Cl_RepoFileView>(); }
            set
            {
                // A null assignment is ignored, and the previous rows stay bound.
                if (value != null)
                {
                    SetDataSource(value);
                }
            }
        }

        /// <summary>
        /// This is null until a folder is chosen in the lookup.
        /// </summary>
        public int? RepositoryId { get; private set; }

        public I_Common Common { get; private set; }

        public Cl_RepositoryConnection Connection { get; private set; }

        private Cl_RepositoryFolderLookUpEdit frlRepository;

        /// <summary>
        /// Binding the source to typeof(Cl_RepoFileView) gives the grid its row schema before any
        /// data is loaded. The upper toolbar is hidden, and the folder lookup is docked above the
        /// grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.frlRepository = new Cl_RepositoryFolderLookUpEdit();
            // 
            // frlRepository
            // 
            this.frlRepository.Dock = DockStyle.Top;
            this.frlRepository.Name = "frlRepository";
            this.frlRepository.InstinctEditValueChanged += new Cl_BaseInstinctLookUp<Repository.Entity.Cl_RepositoryFolder>.InstinctEditValueChangedEventHandler(this.frlRepository_InstinctEditValueChanged);
            // 
            // grvGridView
            // 
            this.grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Wybierz", FieldName = "Selected", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nazwa pliku", FieldName = "Name", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Typ pliku", FieldName = "Extension", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Wersja", FieldName = "Version", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "Rozmiar", FieldName = "Size", Visible = true, VisibleIndex = 4 }
            });
            this.MainBindingSource.DataSource = typeof(Cl_RepoFileView);
            this.ShowUpperToolbar = false;
            // 
            // UC_RepoFilesWithVersions
            // 
            this.Controls.Add(this.frlRepository);
            this.Name = "UC_RepoFilesWithVersions";
        }
    }
}
