/*
 * Drives a filterable list of repository files for the view's current repository. The list is
 * loaded inside a progress panel, and add, multi-add, edit, remove, open, save-to-disk and version
 * viewing are passed to helper objects built from the view's connection and common object. The
 * single and multi file adders are cached and are given a callback that reloads the list. Remove
 * asks the user first, disables the file and reloads. The file manager and the opener are created
 * on first use and reused afterwards.
 */
using System;
using System.Linq;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.DragDrop;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.Controls.PanelProgress;
using System.Data.SqlClient;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.FilesLibrary.FileRepository.View;
using elmeTia.Utilities;
using elmeTia.FilesLibrary.FileRepository.FileOperations;
using elmeTia.FilesLibrary.FileRepository.RepoFileOperations;

namespace elmeTia.FilesLibrary.FileRepository.Presenter
{
    public class ClP_RepoFile : ClP_FilterableBaseList<ClE_RepoFile>
    {
        /// <summary>
        /// These four fields are filled lazily by their getters; read them through those getters.
        /// </summary>
        private I_RepoFileOpener vrcRepoFileOpener;
        private I_RepositoryFileAdder vrcRepoFileAdder;
        private I_RepositoryMultiFileAdder vrcRepoMultiFileAdder;
        private ClM_RepoFile vrcRepoFileManager;

        public ClP_RepoFile(I_RepoFile vrpView)
            : base(vrpView) { }

        protected virtual I_RepositoryFileAdder GetFileAdder() {
            if (vrcRepoFileAdder is null) {
                // The callback ignores its argument and reloads the list; caching the adder means
                // the helper and its callback are built once.
                vrcRepoFileAdder = new Cl_RepositoryFileAdder(View.Connection, new Cl_AddFileToRepositoryHelper(View.Common, View.Connection, View as System.Windows.Forms.Control, (i) => {
                    this.RefreshDataSource();
                }));
            }

            return vrcRepoFileAdder;
        }

        protected virtual I_RepositoryMultiFileAdder GetMultiFileAdder() {
            if (vrcRepoMultiFileAdder is null) {
                vrcRepoMultiFileAdder = new Cl_RepositoryMultiFileAdder(View.Connection, new Cl_AddMultiFileToRepositoryHelper(View.Common, View.Connection, View as System.Windows.Forms.Control, (i) => {
                    this.RefreshDataSource();
                }));
            }

            return vrcRepoMultiFileAdder;
        }

        public override bool Add() {
            // The adder's result is passed back to the base list.
            return GetFileAdder().AddFileToRepository(View.CurrentRepository);
        }

        /// <summary>
        /// Unlike Add, this reports no result to the caller.
        /// </summary>
        internal void AddFiles() {
            GetMultiFileAdder().AddFilesToRepository(View.CurrentRepository);
        }

        protected override void LoadDataSource() {
            new Cl_ProgressPanelExecuter(this.View.ViewContol).Execute(
                () => {
                    try {
                        // ToList forces the query to run inside the progress panel instead of when
                        // the view enumerates the data.
                        this.View.DataSource = this.RepoFileManager
                            .LoadRepositoryFiles(View.CurrentRepository).ToList();
                    }
                    catch (Exception vrlException) {
                        // Logged and rethrown so the panel executer still sees the failure.
                        Cl_Log.Log.HandleException(vrlException);
                        throw;
                    }
                });       
        }

        public override bool Edit(ClE_RepoFile vrpChoosedObject) {
            // A new editor is created for every edit.
            return this.GetRepoFileDataEditor().EditRepoFileData(vrpChoosedObject);
        }

        protected virtual I_RepoFileDataEditor GetRepoFileDataEditor() {
            return new Cl_RepoFileDataEditor(this.View.Common, View.Connection);
        }

        public override bool Remove(ClE_RepoFile vrpChoosedObject) {
            // When the user declines, nothing changes and false is returned.
            if(Cl_Message.Messages.Question("Usunąć wybrany plik i istniejące powiązania?")) {
                RepoFileManager.DisableFile(vrpChoosedObject);
                this.RefreshDataSource();
                return true;
            }

            return false;
        }

        /// <summary>
        /// The base view cast to I_RepoFile; gives null if the view does not implement it.
        /// </summary>
        protected I_RepoFile View => vrcView as I_RepoFile;

        protected virtual ClM_RepoFile RepoFileManager {
            get {
                if (vrcRepoFileManager is null) {
                    vrcRepoFileManager = new ClM_RepoFile(View.Connection);
                }
                return vrcRepoFileManager;
            }
        }

        public virtual void OpenFile(ClE_RepoFile vrpRow) {
            // The opener receives the connection, the selected row and the common object.
            RepoFileOpener.OpenRepoFile(this.View.Connection, vrpRow, this.View.Common);
        }

        public I_RepoFileOpener RepoFileOpener {
            get {
                if (vrcRepoFileOpener is null) {
                    vrcRepoFileOpener = CreateRepoFileOpener();
                }
                return vrcRepoFileOpener;
            }
        }

        private I_RepoFileOpener CreateRepoFileOpener() {
            return new Cl_RepoFileOpener();
        }

        public void SaveFileOnDrive(ClE_RepoFile vrpRepoFile) {
            // Only the name, extension and data id are passed; the saver picks the destination.
            GetFileOnDriveSaver().SelectDestinationAndSaveFile(View.Connection, vrpRepoFile.Name, vrpRepoFile.Extension,
                vrpRepoFile.RepoFileDataId);
        }

        protected virtual I_FileSavingOperator GetFileOnDriveSaver() {
            return new Cl_FileSavingOperator();
        }

        /// <summary>
        /// Opens a modal form for the file's Id and disposes it when the method returns.
        /// </summary>
        public void ViewFileVersions(ClE_RepoFile vrpRepoFile) {
            using Frm_FileVersionsForm vrlForm = new(vrpRepoFile.Id, View.Common, View.Connection);
            vrlForm.ShowDialog();
        }
    }
}
