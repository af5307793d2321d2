/*
 * Adds files dropped into a repository as either a brand-new file record or a new version of an
 * existing one. Both public save paths build a ClE_RepoFile in memory. SaveFileToRepository then
 * shows the file form and runs the storage work on a progress panel, but only when the form closes
 * with OK. The file bytes are stored first; the file record, its info history and a version record
 * are then written inside one transaction. The optional completion callback is sent to the UI
 * thread with the repository id, and the public save methods log exceptions instead of passing
 * them on.
 */
using System;
using System.Transactions;
using System.Windows.Forms;
using elmeTia.Controls.PanelProgress;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.FileOperations;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.FilesLibrary.FileRepository.View;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public class Cl_AddFileToRepositoryHelper : I_AddFileToRepositoryHelper
    {
        protected readonly I_Common vrcCommon;
        protected readonly Cl_RepositoryConnection vrcConnection;
        protected ClM_RepoFile vrcRepoFileManager;
        protected I_FileDataManager vrcFileDataManager;
        protected ClM_RepoFileVersion vrcRepoFileVersionManager;
        protected ClM_RepoFileInfoHistory vrcRepoFileInfoHistoryManager;
        /// <summary>
        /// Parent of the progress panel, and the control used to reach the UI thread for the
        /// completion callback.
        /// </summary>
        protected Control MainControl { get; set; }

        /// <summary>
        /// Optional callback, called from the progress panel's ActionExecuted event with the target
        /// repository id. When it is null, no handler is attached.
        /// </summary>
        protected Action<int?> OnFileSaved { get; set; }

        public Cl_AddFileToRepositoryHelper(I_Common vrpCommon, Cl_RepositoryConnection vrpConnection, Control vrpControl, Action<int?> vrpOnFileSaved = null)
        {
            this.MainControl = vrpControl;
            this.OnFileSaved = vrpOnFileSaved;
            this.vrcCommon = vrpCommon;
            this.vrcConnection = vrpConnection;
            // InitManager is virtual and runs here. An override therefore executes before any
            // derived constructor body and can rely only on the connection and fields set above.
            this.InitManager();
        }

        protected virtual void InitManager()
        {
            this.vrcFileDataManager = GetDataManager();
            this.vrcRepoFileManager = new ClM_RepoFile(vrcConnection);
            this.vrcRepoFileVersionManager = new ClM_RepoFileVersion(this.vrcConnection);
            this.vrcRepoFileInfoHistoryManager = new ClM_RepoFileInfoHistory(vrcConnection);
        }

        private I_FileDataManager GetDataManager()
        {
            Cl_FileDataManagerFactory vrlFileDataManagerFactory = new Cl_FileDataManagerFactory();
            return vrlFileDataManagerFactory.GetFileDataManager(this.vrcConnection);
        }

        /// <summary>
        /// Saves a new version of the existing record vrpRepoFileId. The record is loaded, its
        /// Version is raised by one (3 becomes 4) and its Size is replaced with the dropped file's
        /// size, all before the form opens. Any exception, including a failed load, is logged and
        /// swallowed, so the caller gets no signal.
        /// </summary>
        public virtual void SaveFileVersionToRepository(int?  vrpRepositoryId, int vrpRepoFileId, I_FileInfoSimple vrpFile)
        {           
            try
            {
                ClE_RepoFile vrlFile = this.LoadAndUpdateFile(vrpRepoFileId, vrpFile);
                this.SaveFileToRepository(vrpRepositoryId, vrpFile, vrlFile);
            }
            catch (Exception ex)
            {
                Cl_Log.Log.HandleException(ex);
            }
        }

        /// <summary>
        /// Creates a record at Version 1 for a file not yet in the repository and sends it through
        /// the same form and save path. Exceptions are logged and swallowed.
        /// </summary>
        public virtual void SaveNewItemToRepository(int? vrpRepositoryId, I_FileInfoSimple vrpItem)
        {
            try
            {
                ClE_RepoFile vrlFile = this.CreateFile(vrpRepositoryId, vrpItem);
                this.SaveFileToRepository(vrpRepositoryId, vrpItem, vrlFile);
            }
            catch (Exception ex)
            {
                Cl_Log.Log.HandleException(ex);
            }
        }

        /// <summary>
        /// Changes only the in-memory entity. Nothing is stored until the form is confirmed, so
        /// cancelling leaves the stored version untouched.
        /// </summary>
        private ClE_RepoFile LoadAndUpdateFile(int vrpId, I_FileInfoSimple vrpFile)
        {
            ClE_RepoFile vrlFile = this.vrcRepoFileManager.GetFileFromRepository(vrpId);
            vrlFile.Version += 1;
            vrlFile.Size = vrpFile.Size;
            return vrlFile;
        }

        public virtual bool IsFileInRepository(int? vrpRepositoryId, string vrpFileName, string vrpExtension)
        {
            I_RepositoryFileExistenceChecker vrlChecker = GetFileExistenceChecker();
            return vrlChecker.IsFileInRepository(vrpRepositoryId, vrpFileName, vrpExtension);
        }

        /// <summary>
        /// By default the file manager itself does the existence check. Override this to check
        /// elsewhere.
        /// </summary>
        protected virtual I_RepositoryFileExistenceChecker GetFileExistenceChecker()
        {
            return this.vrcRepoFileManager;
        }

        /// <summary>
        /// Nothing is stored unless the form returns OK. The callback handler is attached before
        /// Execute, so it is in place when the event is raised.
        /// </summary>
        void SaveFileToRepository(int? vrpRepositoryId, I_FileInfoSimple vrpItem, ClE_RepoFile vrlFile)
        {
            using (Frm_RepoFileForm vrlForm = new Frm_RepoFileForm(vrlFile, vrcCommon, vrcConnection))
            {
                if (vrlForm.ShowDialog() == DialogResult.OK)
                {
                    Cl_ProgressPanelExecuter vrlProgressHelper = new Cl_ProgressPanelExecuter(this.MainControl);
                    if (this.OnFileSaved != null)
                    {
                        vrlProgressHelper.ActionExecuted += (vrpSender, vrpArgs) =>
                        {
                            this.MainControl.InvokeOnUiThreadIfRequired(() => { this.OnFileSaved(vrpRepositoryId); });
                        };
                    }

                    vrlProgressHelper.Execute(() =>
                    {
                        try
                        {
                            // The content is read from vrpItem.Directory and stored before the
                            // transaction and outside it. Its Guid is then written into the file
                            // record as RepoFileDataId.
                            ClE_FileData vrlFileData = this.CreateFileData(vrpItem.Directory);
                            this.vrcFileDataManager.Save(vrlFileData);
                            try
                            {
                                // The record, history and version are written in this order
                                // because the history is built from the saved record and the
                                // version from both. If any step throws, Complete is skipped and
                                // the scope rolls back the enlisted work.
                                using (TransactionScope vrlTransaction = new TransactionScope())
                                {
                                    vrlFile.RepoFileDataId = vrlFileData.Guid;
                                    this.vrcRepoFileManager.Save(vrlFile);
                                    ClE_RepoFileInfoHistory vrlHistory = this.GetFileInfoHistoryGetter().GetFileInfoHistory(vrlFile);
                                    this.vrcRepoFileInfoHistoryManager.Save(vrlHistory);
                                    CreateFileVersion(vrlFile, vrlHistory);
                                    vrlTransaction.Complete();
                                }
                            }
                            catch (Exception exc)
                            {
                                // The stored content lies outside the rolled-back transaction, so
                                // it is deleted here to avoid leaving data with no record. The
                                // exception is logged, not rethrown.
                                this.vrcFileDataManager.Delete(vrlFileData);
                                Cl_Log.Log.HandleException(exc);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures reading or storing the content are logged and then rethrown
                            // to the progress executer.
                            Cl_Log.Log.HandleException(ex);
                            throw;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Virtual hook; it creates a new getter on each call.
        /// </summary>
        protected virtual I_FileInfoHistoryGetter GetFileInfoHistoryGetter()
        {
            return new Cl_FileInfoHistoryGetter(this.vrcConnection);
        }

        private void CreateFileVersion(ClE_RepoFile vrpFile, ClE_RepoFileInfoHistory vrpRepoFileInfoHistory)
        {
            Cl_FileVersionCreator vrlFileVersionCreator = new Cl_FileVersionCreator();
            ClE_RepoFileVersion vrlRepoFileVersion = vrlFileVersionCreator.CreateVersionFromFile(vrpFile, vrpRepoFileInfoHistory);
            this.vrcRepoFileVersionManager.Save(vrlRepoFileVersion);
        }

        /// <summary>
        /// Only Data is set; the other ClE_FileData members keep their defaults.
        /// </summary>
        private ClE_FileData CreateFileData(string vrpDirectory)
        {
            Cl_FileLoader vrlLoader = new Cl_FileLoader();
            byte[] vrlLoaderData = vrlLoader.LoadFileFromDirectory(vrpDirectory);
            return new ClE_FileData { Data = vrlLoaderData };
        }

        /// <summary>
        /// The name is stored without its extension, which is kept separately. New records start
        /// active, unlocked and at Version 1.
        /// </summary>
        ClE_RepoFile CreateFile(int? vrpRepositoryId, I_FileInfoSimple vrpItem)
        {
            Cl_FileNameHelper vrlFilenameHelper = new Cl_FileNameHelper();
            return new ClE_RepoFile
            {
                Active = true,
                Name = vrlFilenameHelper.GetFileNameWithoutExtension(vrpItem.Name, vrpItem.Extension),
                Extension = vrpItem.Extension,
                RepositoryId = vrpRepositoryId,
                Size = vrpItem.Size,
                IsLocked =  false,
                Version = 1
            };
        }
    }
}
