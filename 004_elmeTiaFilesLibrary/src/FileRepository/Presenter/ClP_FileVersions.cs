using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.PanelProgress;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.FileOperations;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.FilesLibrary.FileRepository.Presenter
{
    /// <summary>
    /// Presenter wersji plików repozytorium
    /// </summary>
    public class ClP_FileVersions : ClP_FilterableBaseList<ClE_RepoFileVersion>
    {
        /// <summary>
        /// Obiekt do pracy z wersjami plików repozytorium
        /// </summary>
        protected ClM_RepoFileVersion vrcRepoFileVersionManager;

        /// <summary>
        /// Obiekt do pracy z danymi plików repozytorium
        /// </summary>
        private I_FileDataManager vrcFileDataManager;

        /// <summary>
        /// Presenter wersji plików repozytorium
        /// </summary>
        /// <param name="vrpView">Widok</param>
        public ClP_FileVersions(I_FileVersions vrpView) : base(vrpView)
        {
        }

        #region Overrides of ClP_BaseListGeneric<RepoFileVersion>

        /// <summary>
        /// Dodaje obiekt
        /// </summary>
        /// <returns>Informacja, czy operacja się powiodła</returns>
        public override bool Add()
        {
            // Versions are not added from this list, so this always returns false.
            return false;
        }

        /// <summary>
        /// Ładuje źródło danych
        /// </summary>
        protected override void LoadDataSource()
        {
            // ToList runs the query inside the progress panel, so the panel covers the database
            // work and not just the binding.
            new Cl_ProgressPanelExecuter(View as Control).Execute(delegate { vrcView.DataSource = RepoFileVersionManager.GetFileVersionsWithInfo(View.FileId).ToList(); });
        }

        /// <summary>
        /// Edytuje obiekt
        /// </summary>
        /// <param name="vrpChoosedObject">Wybrany obiekt</param>
        /// <returns>Informacja, czy operacja się powiodła</returns>
        public override bool Edit(ClE_RepoFileVersion vrpChoosedObject)
        {
            // Returns false, so no edit is reported.
            return false;
        }

        /// <summary>
        /// Usuwa obiekt
        /// </summary>
        /// <param name="vrpChoosedObject">Wybrany obiekt</param>
        /// <returns>Informacja, czy operacja się powiodła</returns>
        public override bool Remove(ClE_RepoFileVersion vrpChoosedObject)
        {
            // Returns false, so no removal is reported.
            return false;
        }

        #endregion

        private I_FileVersions View { get { return vrcView as I_FileVersions; } }

        /// <summary>
        /// Otwiera plik
        /// </summary>
        /// <param name="vrpRepoFileVersion">Wersja pliku repozytorium</param>
        public virtual void OpenFile(ClE_RepoFileVersion vrpRepoFileVersion)
        {
            // The panel stays shown while the data is fetched and the temp copy is written.
            var _Executer = new Cl_ProgressPanelExecuter(View as Control);
            _Executer.ChangeProgressText("Otwieranie pliku");
            _Executer.Execute(delegate
            {
                // Loads the stored bytes by FileDataId, so each version opens its own content.
                var _FileData = FileDataManager.GetDataByGuid(vrpRepoFileVersion.FileDataId);

                // The name and extension come from the version's history info, not from the
                // current file. Each call creates a new GUID temp folder, and nothing here deletes
                // it.
                var _FileOpener = new Cl_FileOpener(vrpRepoFileVersion.Info.Name, vrpRepoFileVersion.Info.Extension, _FileData.Data);
                _FileOpener.OpenFileFromRepository();
            });
        }

        /// <summary>
        /// Zapisuje plik na dysk
        /// </summary>
        /// <param name="vrpRepoFileVersion">Wersja pliku repozytorium</param>
        public virtual void SaveFileOnDrive(ClE_RepoFileVersion vrpRepoFileVersion)
        {
            // The operator chooses the destination and fetches the data by FileDataId over the
            // view's connection.
            GetFileOnDriveSaver().SelectDestinationAndSaveFile(View.Connection, vrpRepoFileVersion.Info.Name, vrpRepoFileVersion.Info.Extension, vrpRepoFileVersion.FileDataId);
        }

        /// <summary>
        /// Zwraca obiekt do pracy z plikami repozytorium
        /// </summary>
        protected virtual I_FileDataManager FileDataManager
        {
            get
            {
                // The data manager type is chosen on first access from UseFileStream at that
                // moment and kept for the presenter's lifetime.
                if (vrcFileDataManager == null)
                {
                    vrcFileDataManager = new Cl_FileDataManagerFactory().GetFileDataManager(View.Connection);
                }
                return vrcFileDataManager;
            }
        }

        /// <summary>
        /// Zwraca obiekt do pracy z wersjami plików repozytorium
        /// </summary>
        protected ClM_RepoFileVersion RepoFileVersionManager
        {
            get
            {
                // Created on first use from the view's connection and then reused.
                if (vrcRepoFileVersionManager == null)
                {
                    vrcRepoFileVersionManager = new ClM_RepoFileVersion(View.Connection);
                }
                return vrcRepoFileVersionManager;
            }
        }

        /// <summary>
        /// Zwraca zapisującego plik na dysk
        /// </summary>
        /// <returns>Zapisujący plik na dysk</returns>
        protected virtual I_FileSavingOperator GetFileOnDriveSaver()
        {
            return new Cl_FileSavingOperator();
        }
    }
}
