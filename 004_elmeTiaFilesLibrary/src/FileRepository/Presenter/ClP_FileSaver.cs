/*
 * Opens a repository file's stored bytes through a temporary copy and saves the edited copy back
 * as a new version. OpenFile loads the data by the view's FileDataGuid and creates a Cl_FileOpener
 * holding name, extension and bytes; OpenFileAgain, DeleteFiles and saving all go through that
 * opener, so OpenFile has to run first. SaveFile shows the file's edit form and, on OK, reads the
 * temp copy, stores it as new file data, then in one transaction bumps the file's version, records
 * an info history entry, creates a version record and saves the file. If that transaction fails,
 * the file data stored just before is deleted again.
 */
using System;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;
using System.Windows.Forms;
using System.IO;
using elmeTia.Controls.PanelProgress;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.View;
using System.Transactions;
using elmeTia.FilesLibrary.FileRepository.FileOperations;

namespace elmeTia.FilesLibrary.FileRepository.Presenter
{
    public class ClP_FileSaver
    {
        protected readonly I_FileSaver vrcView;
        protected ClM_RepoFile vrcRepoFileManager;
        protected ClM_RepoFileVersion vrcRepoFileVersionManager;
        protected ClM_RepoFileInfoHistory vrcFileInfoHistoryManager;
        /// <summary>
        /// Set by OpenFile; later calls reuse it to reach the same temporary copy.
        /// </summary>
        protected Cl_FileOpener vrcOpener;

        /// <summary>
        /// Created on first use by the FileDataManager property, so read it through that property.
        /// </summary>
        private I_FileDataManager vrcFileDataManager;

        public ClP_FileSaver(I_FileSaver vrpView) {
            vrcView = vrpView;
            // Called from the constructor, so an override runs before a derived class's
            // constructor body.
            InitManagers();
        }

        protected virtual void InitManagers() {
            vrcRepoFileManager = new ClM_RepoFile(View.Connection);
            vrcRepoFileVersionManager = new ClM_RepoFileVersion(View.Connection);
            vrcFileInfoHistoryManager = new ClM_RepoFileInfoHistory(View.Connection);
        }

        public virtual void OpenFile() {
            // The progress panel is shown over the view, which must be a Control for this cast to
            // give a value.
            Cl_ProgressPanelExecuter vrlPanelExecuter = new(this.View as Control);
            vrlPanelExecuter.ChangeTitleText("Otwieranie pliku");
            vrlPanelExecuter.Execute(() => {
                try {
                    // A missing data record becomes an ArgumentException, which the catch below
                    // logs and rethrows.
                    ClE_FileData vrlFileData = FileDataManager.GetDataByGuid(View.FileDataGuid);
                    if (vrlFileData != null) {
                        // Each OpenFile call replaces the opener, so later calls act on the newest
                        // temporary copy.
                        vrcOpener = new Cl_FileOpener(View.File.Name, View.File.Extension, vrlFileData.Data);
                        vrcOpener.OpenFileFromRepository();
                    }
                    else {
                        throw new ArgumentException("Nie można pobrać danych pliku z repozytorium");
                    }
                }
                catch (Exception vrlException) {
                    // Logged and rethrown so the failure still reaches the code that started the
                    // open.
                    Cl_Log.Log.HandleException(vrlException);
                    throw;
                }
            });
        }

        public virtual void OpenFileAgain() {
            // Without an earlier OpenFile there is no temporary copy to reopen, so an
            // ArgumentException is thrown.
            if (vrcOpener is not null) {
                Cl_ProgressPanelExecuter vrlPanelExecuter = new(this.View as Control);
                vrlPanelExecuter.ChangeTitleText("Otwieranie pliku");
                vrlPanelExecuter.Execute(() => {
                    vrcOpener.OpenFileFromTemp();
                });
            }
            else {
                throw new ArgumentException("Nie można otworzyć ponownie pliku");
            }
        }

        public virtual void DeleteFiles() {
            // Removes the opener's temporary directory; needs OpenFile to have run first.
            vrcOpener.DeleteDirectory();
        }

        public virtual void SaveFile() {
            Cl_ProgressPanelExecuter vrlPanelExecuter = new(this.View as Control);
            vrlPanelExecuter.ChangeTitleText("Zapisywanie pliku");

            // The save runs only when the edit form returns OK; cancelling leaves the repository
            // untouched.
            if (EditFile()) {
                vrlPanelExecuter.Execute(DoSaveFile);
            }
        }

        protected virtual void DoSaveFile() {
            try {
                // A null result means the temporary copy could not be read and ends in an
                // ArgumentException.
                byte[] vrlFileDataBytes = vrcOpener.GetFileDataFromTemp();
                if (vrlFileDataBytes is not null) {
                    ClE_FileData vrlFileData = new();
                    vrlFileData.Data = vrlFileDataBytes;
                    // This data is saved before the TransactionScope is opened, which is why the
                    // catch below deletes it when a later step fails.
                    FileDataManager.Save(vrlFileData);

                    try {
                        // All metadata saves share one transaction; Complete is reached only after
                        // the last save, and leaving the scope without it rolls the steps back.
                        using (TransactionScope vrlScope = new()) { 
                            // Runs first so the history getter, the version creator and the final
                            // file save all get the file with its incremented version and new data
                            // id.
                            UpdateFileData(vrlFileData);
                            ClE_RepoFileInfoHistory vrlInfoHistory = GetFileInfoHistoryGetter().GetFileInfoHistory(vrcView.File);
                            vrcFileInfoHistoryManager.Save(vrlInfoHistory);
                            ClE_RepoFileVersion vrlFileVersion = new Cl_FileVersionCreator()
                                .CreateVersionFromFile(vrcView.File, vrlInfoHistory);
                            vrcRepoFileVersionManager.Save(vrlFileVersion);
                            vrcRepoFileManager.Save(vrcView.File);

                            vrlScope.Complete();
                        }
                    }
                    catch (Exception) {
                        // Removes the stored bytes so a failed save does not leave file data
                        // without a version pointing to it.
                        FileDataManager.Delete(vrlFileData);
                        throw;
                    }
                }
                else {
                    throw new ArgumentException("Nie udało się pobrać pliku z katalogu tymczasowego");
                }
            }
            catch (Exception vrlException) {
                // Errors are logged and rethrown, so the caller can tell a failed save from
                // a successful one.
                Cl_Log.Log.HandleException(vrlException);
                throw;
            }
        }

        /// <summary>
        /// Virtual so a derived presenter can supply another history getter.
        /// </summary>
        protected virtual I_FileInfoHistoryGetter GetFileInfoHistoryGetter() {
            return new Cl_FileInfoHistoryGetter(View.Connection);
        }

        /// <summary>
        /// Returns true only for DialogResult.OK; the form is disposed when the method returns.
        /// </summary>
        protected virtual bool EditFile() {
            using Frm_RepoFileForm vrlForm = new(View.File, vrcView.Common, vrcView.Connection);
            if (vrlForm.ShowDialog() == DialogResult.OK) {
                return true;
            }
            else {
                return false;
            }
        }

        protected virtual void UpdateFileData(ClE_FileData vrpFileData) {
            // Example: a file at version 3 saved with 2048 bytes becomes version 4, points at the
            // Guid of the data saved just before and gets Size 2048.
            View.File.Version++;
            View.File.RepoFileDataId = vrpFileData.Guid;
            View.File.Size = vrpFileData.Data.Length;
        }

        /// <summary>
        /// Created once through the factory with the view's connection and reused afterwards.
        /// </summary>
        protected virtual I_FileDataManager FileDataManager {
            get {
                if (vrcFileDataManager is null) {
                    vrcFileDataManager = new Cl_FileDataManagerFactory().GetFileDataManager(View.Connection);
                }

                return vrcFileDataManager;
            }
        }

        protected I_FileSaver View {
            get {
                return vrcView;
            }
        }
    }
}
