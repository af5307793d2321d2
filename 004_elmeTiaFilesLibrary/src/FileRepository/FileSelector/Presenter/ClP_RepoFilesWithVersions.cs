/*
 * A presenter for a filterable list of repository files with their versions. It loads the list
 * under a progress panel and adds one or many files through adders built on first use, whose
 * helpers refresh the list once a file is added. It opens either a current file or a specific
 * version, depending on the selected row. Edit and Remove do nothing and return false. The data,
 * view and opener managers are created lazily and cached for the presenter's lifetime.
 */
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.PanelProgress;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.DragDrop;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.FileOperations;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Business;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Interface;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.RepoFileOperations;
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileSelector.Presenter
{
    public class ClP_RepoFilesWithVersions : ClP_FilterableBaseList<Cl_RepoFileView>
    {
        private I_RepoFileViewManager vrcRepoFileViewManager;
        private I_RepoFileOpener vrcRepoFileOpener;
        private I_FileDataManager vrcFileDataManager;
        private I_RepositoryFileAdder vrcFileAdder;
        private I_RepositoryMultiFileAdder vrcMultiFileAdder;

        public ClP_RepoFilesWithVersions(I_RepoFileWithVersions vrpView) : base(vrpView)
        {
        }

        protected virtual I_RepoFileViewManager CreateRepoFileViewManager()
        {
            // Overridable so a subclass can supply another list source; it uses the view's
            // connection.
            return new ClM_RepoFileViewManager(View.Connection);
        }

        protected virtual I_RepositoryFileAdder GetFileAdder()
        {
            if (vrcFileAdder == null)
            {
                // The callback reloads the list once the helper has added a file, and its argument
                // is ignored.
                vrcFileAdder = new Cl_RepositoryFileAdder(View.Connection, new Cl_AddFileToRepositoryHelper(View.Common, View.Connection, View as Control, vrpI => RefreshDataSource()));
            }
            return vrcFileAdder;
        }

        protected virtual I_RepositoryMultiFileAdder GetMultiFileAdder()
        {
            if (vrcMultiFileAdder == null)
            {
                vrcMultiFileAdder = new Cl_RepositoryMultiFileAdder(View.Connection, new Cl_AddMultiFileToRepositoryHelper(View.Common, View.Connection, View as Control, vrpI => RefreshDataSource()));
            }
            return vrcMultiFileAdder;
        }

        /// <summary>
        /// Returns whatever the adder reports, which the base list uses as the result of the add.
        /// </summary>
        public override bool Add()
        {
            return GetFileAdder().AddFileToRepository(View.RepositoryId);
        }

        /// <summary>
        /// Same refresh behavior as Add, but through the multi-file helper, and it returns no
        /// result.
        /// </summary>
        public virtual void AddFiles()
        {
            GetMultiFileAdder().AddFilesToRepository(View.RepositoryId);
        }

        protected override void LoadDataSource()
        {
            // The panel is shown over the view while the list loads.
            Cl_ProgressPanelExecuter lcrProgressPanel = new Cl_ProgressPanelExecuter(vrcView as Control);

            lcrProgressPanel.ChangeProgressText("Ładowanie plików repozytorium");
            lcrProgressPanel.Execute(() =>
                          View.DataSource = RepoFileViewManager.LoadRepoFileViewList(View.RepositoryId).ToList());
        }

        /// <summary>
        /// Rows here cannot be edited, so false is always returned.
        /// </summary>
        public override bool Edit(Cl_RepoFileView vrpChoosedObject)
        {
            return false;
        }

        /// <summary>
        /// Removal is not offered from this list, so false is always returned.
        /// </summary>
        public override bool Remove(Cl_RepoFileView vrpChoosedObject)
        {
            return false;
        }

        private I_RepoFileWithVersions View => vrcView as I_RepoFileWithVersions;

        public virtual void OpenFile(I_RepoFileView vrpRepoFileView)
        {
            // Nothing is selected, so there is nothing to open.
            if (vrpRepoFileView == null)
            {
                return;
            }
            // IsFileVersion tells whether Id refers to a version record or to a file record.
            if (vrpRepoFileView.IsFileVersion)
            {
                OpenRepoFileVersion(vrpRepoFileView);
            }
            else
            {
                OpenRepoFile(vrpRepoFileView);
            }
        }

        protected virtual void OpenRepoFile(I_RepoFileView vrpRepoFileView)
        {
            ClM_RepoFile lrcManager = new ClM_RepoFile(View.Connection);
            // Loads the current file record and hands it to the opener together with the
            // connection and the common context.
            ClE_RepoFile lrcFile = lrcManager.GetFileFromRepository(vrpRepoFileView.Id);

            RepoFileOpener.OpenRepoFile(View.Connection, lrcFile, View.Common);
        }

        protected virtual void OpenRepoFileVersion(I_RepoFileView vrpRepoFileView)
        {
            ClM_RepoFileVersion lrcManager = new ClM_RepoFileVersion(View.Connection);
            ClE_RepoFileVersion lrcFile = lrcManager.GetFileVersionFromRepository(vrpRepoFileView.Id);

            // The version path ends in OpenFileVersion, which reads the content itself instead of
            // using the opener.
            OpenFileVersion(lrcFile);
        }

        /// <summary>
        /// Public, so callers holding a version entity can open it directly without a list row.
        /// </summary>
        public virtual void OpenFileVersion(ClE_RepoFileVersion vrpRepoFileVersion)
        {
            Cl_ProgressPanelExecuter lcrProgressPanel = new Cl_ProgressPanelExecuter(View as Control);

            lcrProgressPanel.ChangeProgressText("Otwieranie pliku");
            lcrProgressPanel.Execute(() =>
            {
                // The content is fetched by the version's own FileDataId, while the name and
                // extension come from the version's Info, so the old content opens under that
                // version's name.
                ClE_FileData fileData = FileDataManager.GetDataByGuid(vrpRepoFileVersion.FileDataId);
                Cl_FileOpener lrcFileOpener = new Cl_FileOpener(vrpRepoFileVersion.Info.Name, vrpRepoFileVersion.Info.Extension, fileData.Data);

                lrcFileOpener.OpenFileFromRepository();
            });
        }

        /// <summary>
        /// Created on first use from the view's connection, by the same factory the repository
        /// manager uses.
        /// </summary>
        protected virtual I_FileDataManager FileDataManager
        {
            get
            {
                if (vrcFileDataManager == null)
                {
                    vrcFileDataManager = new Cl_FileDataManagerFactory().GetFileDataManager(View.Connection);
                }
                return vrcFileDataManager;
            }
        }

        public I_RepoFileOpener RepoFileOpener
        {
            get
            {
                if (vrcRepoFileOpener == null)
                {
                    vrcRepoFileOpener = CreateRepoFileOpener();
                }
                return vrcRepoFileOpener;
            }
        }

        public I_RepoFileViewManager RepoFileViewManager
        {
            get
            {
                if (vrcRepoFileViewManager == null)
                {
                    vrcRepoFileViewManager = CreateRepoFileViewManager();
                }
                return vrcRepoFileViewManager;
            }
        }

        /// <summary>
        /// Not virtual, so subclasses change the opener only by replacing the public property's
        /// backing logic elsewhere.
        /// </summary>
        private I_RepoFileOpener CreateRepoFileOpener()
        {
            return new Cl_RepoFileOpener();
        }
    }
}
