/*
 * Moves repository file records to another repository, or to none, on a progress panel. MoveFile
 * hands a plain move to the file manager. MoveFileAndCreateNewVersion is for a destination that
 * already holds a file with the same name and extension. That file is disabled, and its
 * associations and versions are joined with the moved file inside one transaction. Both public
 * moves attach the optional OnFileSaved callback before Execute runs; the callback is sent to the
 * UI thread with the destination id.
 */
using System;
using System.Transactions;
using System.Windows.Forms;
using elmeTia.Controls.PanelProgress;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.FileOperations;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public class Cl_MoveFileToAnotherRepositoryHelper : I_MoveFileToAnotherRepositoryHelper
    {
        protected readonly Cl_RepositoryConnection vrcConnection;

        protected ClM_RepoFile vrcRepoFileManager;
        protected ClM_RepoFileVersion vrcRepoFileVersionManager;
        protected ClM_RepoObjectFile vrcRepoObjectFileManager;
        protected ClM_RepoFileInfoHistory vrcRepoFileInfoHistoryManager;

        /// <summary>
        /// Parent of each progress panel and the control used to reach the UI thread. It is read on
        /// every move.
        /// </summary>
        public Control Control { get; set; }

        public Action<int?> OnFileSaved { get; set; }

        public Cl_MoveFileToAnotherRepositoryHelper(Control vrpControl, Cl_RepositoryConnection vrpConnection, Action<int?> vrpOnFileSaved = null)
        {
            this.vrcConnection = vrpConnection;
            this.Control = vrpControl;
            this.OnFileSaved = vrpOnFileSaved;
            this.InitManagers();
        }

        /// <summary>
        /// Virtual and called from the constructor, so overrides run before the bodies of derived
        /// constructors.
        /// </summary>
        protected virtual void InitManagers()
        {
            this.vrcRepoFileManager = new ClM_RepoFile(vrcConnection);
            this.vrcRepoFileVersionManager = new ClM_RepoFileVersion(this.vrcConnection);
            this.vrcRepoObjectFileManager = new ClM_RepoObjectFile(this.vrcConnection);
            this.vrcRepoFileInfoHistoryManager = new ClM_RepoFileInfoHistory(this.vrcConnection);
        }

        /// <summary>
        /// There is no try/catch here, so failures of the manager's move are left to the progress
        /// executer.
        /// </summary>
        public void MoveFile(int? vrpRepositoryId, int vrpRepoFileId)
        {
            Cl_ProgressPanelExecuter vrlProgressHelper = new Cl_ProgressPanelExecuter(Control);
            vrlProgressHelper.ChangeProgressText("Przenoszenie plików");
            if (this.OnFileSaved != null)
            {
                vrlProgressHelper.ActionExecuted += (vrpSender, vrpArgs) =>
                {
                    this.Control.InvokeOnUiThreadIfRequired(() => { this.OnFileSaved(vrpRepositoryId); });
                };
            }

            vrlProgressHelper.Execute(() =>
            {
                this.vrcRepoFileManager.MoveFileToRepository(vrpRepoFileId, vrpRepositoryId);
            });
        }

        public bool IsFileInRepository(int? vrpRepositoryId, string vrpRepoFileName, string vrpExtension)
        {
            return this.vrcRepoFileManager.IsFileInRepository(vrpRepositoryId, vrpRepoFileName, vrpExtension);
        }

        /// <summary>
        /// The destination must already hold a file with the moved file's name and extension. The
        /// callers choose this path by checking IsFileInRepository first.
        /// </summary>
        public void MoveFileAndCreateNewVersion(int? vrpRepositoryId, int vrpRepoFileId)
        {
            Cl_ProgressPanelExecuter vrlProgressHelper = new Cl_ProgressPanelExecuter(Control);
            vrlProgressHelper.ChangeProgressText("Przenoszenie plików");
            if (this.OnFileSaved != null)
            {
                vrlProgressHelper.ActionExecuted += (vrpSender, vrpArgs) =>
                {
                    this.Control.InvokeOnUiThreadIfRequired(() => { this.OnFileSaved(vrpRepositoryId); });
                };
            }

            vrlProgressHelper.Execute(() =>
            {
                DoMoveFileAndCreateNewVersion(vrpRepositoryId, vrpRepoFileId);
            });
        }

        private void DoMoveFileAndCreateNewVersion(int? vrpRepositoryId, int vrpRepoFileId)
        {
            try
            {
                // Both reads run before the transaction opens. The second one finds the
                // destination's same-named file, which is the file being replaced.
                ClE_RepoFile vrlMovedFile = this.vrcRepoFileManager.GetFileFromRepository(vrpRepoFileId);
                ClE_RepoFile vrlDeletedFile = this.vrcRepoFileManager.GetFileFromRepository(vrpRepositoryId, vrlMovedFile.Name, vrlMovedFile.Extension);

                using (TransactionScope vrlTransaction = new TransactionScope())
                {
                    // The replaced file's version is read before that file is disabled. It is then
                    // passed on when the moved file's versions are renumbered.
                    int vrlDeleteFileVersion = vrlDeletedFile.Version;
                    this.vrcRepoFileManager.DisableOnlyFile(vrlDeletedFile);
                    // Called with the replaced file's Id first, then the moved file's Id.
                    this.vrcRepoObjectFileManager.ChangeObjectFilesAssociations(vrlDeletedFile.Id, vrlMovedFile.Id);
                    int vrlLatestVersion = this.vrcRepoFileVersionManager.IncrementFileVersions(vrpRepoFileId, vrlDeleteFileVersion);
                    this.vrcRepoFileVersionManager.SwitchFileVersionsMainFile(vrpRepoFileId, vrlDeletedFile.Id);

                    ClE_RepoFileInfoHistory vrlInfoHistory = GetFileInfoHistoryGetter().GetFileInfoHistory(vrlMovedFile);
                    this.vrcRepoFileInfoHistoryManager.Save(vrlInfoHistory);
                    // The new number is one more than the value IncrementFileVersions returned. If
                    // it returns 5, the moved file becomes Version 6 and the new version record is
                    // built from it.
                    ClE_RepoFileVersion vrlNewVersion = this.IncrementAndCreateNewVersion(vrlMovedFile, vrlInfoHistory, vrlLatestVersion);
                    // The moved file takes the replaced file's RepositoryId, which equals
                    // vrpRepositoryId because the lookup used that id.
                    this.ChangeFileRepository(vrlMovedFile, vrlDeletedFile.RepositoryId);

                    // The record is saved after its Version and RepositoryId are set, and the
                    // version record is saved after it. All these writes commit together on
                    // Complete.
                    this.vrcRepoFileManager.Save(vrlMovedFile);
                    this.vrcRepoFileVersionManager.Save(vrlNewVersion);

                    vrlTransaction.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the reads or writes is logged and not rethrown. Because Complete
                // is then not reached, the scope rolls back the enlisted writes.
                Cl_Log.Log.HandleException(ex);
            }
        }

        protected virtual I_FileInfoHistoryGetter GetFileInfoHistoryGetter()
        {
            return new Cl_FileInfoHistoryGetter(this.vrcConnection);
        }

        /// <summary>
        /// Only changes the entity in memory; the Save that follows stores it.
        /// </summary>
        private void ChangeFileRepository(ClE_RepoFile vrpMovedFile, int? vrpRepositoryId)
        {
            vrpMovedFile.RepositoryId = vrpRepositoryId;
        }

        /// <summary>
        /// As a side effect, sets Version on the passed entity before building the version record
        /// from it.
        /// </summary>
        private ClE_RepoFileVersion IncrementAndCreateNewVersion(ClE_RepoFile vrpMovedFile, ClE_RepoFileInfoHistory vrpInfoHistory, int vrpLatestVersion)
        {
            vrpMovedFile.Version = vrpLatestVersion + 1;
            Cl_FileVersionCreator vrlVersionCreator = new Cl_FileVersionCreator();
            return vrlVersionCreator.CreateVersionFromFile(vrpMovedFile, vrpInfoHistory);
        }
    }
}
