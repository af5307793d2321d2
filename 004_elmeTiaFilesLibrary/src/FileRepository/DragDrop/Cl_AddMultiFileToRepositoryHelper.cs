/*
 * Imports a batch of files into a repository in two phases. SaveFilesToRepository first runs a
 * loading pass under a progress panel on MainControl. That pass turns each file into a repo-file
 * entity: a name and extension already in the repository reload the stored entity with its version
 * raised and its size updated, and any other file becomes a new version-1 entity. The
 * ActionExecuted handler then shows those entities in Frm_AddRepoFileList on the UI thread. Only
 * when that dialog returns OK does CreateSummary write the files in parallel, recording success or
 * error for each one, after which OnFileSaved receives the repository id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using System.Windows.Forms;
using elmeTia.Controls.PanelProgress;
using elmeTia.Controls.Summary.Presenter;
using elmeTia.Controls.Summary.Utilities;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.FileOperations;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.FilesLibrary.FileRepository.View;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public class Cl_AddMultiFileToRepositoryHelper : I_AddMultiFileToRepositoryHelper
    {
        protected readonly I_Common vrcCommon;

        protected readonly Cl_RepositoryConnection vrcConnection;

        /// <summary>
        /// The managers are built once in InitManagers and shared by every parallel save in
        /// CreateSummary, which is why their calls there run under one lock.
        /// </summary>
        protected ClM_RepoFile vrcRepoFileManager;

        protected I_FileDataManager vrcFileDataManager;

        protected I_FileInfoHistoryGetter vrcFileInfoHistoryGetter;

        protected ClM_RepoFileInfoHistory vrcRepoFileInfoHistoryManager;

        protected ClM_RepoFileVersion vrcRepoFileVersionManager;

        /// <summary>
        /// Fields are assigned before InitManagers because every manager is built from
        /// vrcConnection. vrpOnFileSaved may be null; SaveFilesToRepository checks it before
        /// calling it.
        /// </summary>
        public Cl_AddMultiFileToRepositoryHelper(I_Common vrpCommon, Cl_RepositoryConnection vrpConnection, Control vrpControl, Action<int?> vrpOnFileSaved = null)
        {
            this.MainControl = vrpControl;

            this.OnFileSaved = vrpOnFileSaved;

            this.vrcCommon = vrpCommon;

            this.vrcConnection = vrpConnection;

            InitManagers();
        }

        void InitManagers()
        {
            vrcFileDataManager = GetDataManager();

            vrcRepoFileManager = new ClM_RepoFile(vrcConnection);

            // CreateFileInfoHistoryGetter is virtual and runs from the constructor, so an override
            // executes before a derived class's own constructor body and cannot rely on fields
            // that body sets.
            this.vrcFileInfoHistoryGetter = this.CreateFileInfoHistoryGetter();
            
            this.vrcRepoFileVersionManager = new ClM_RepoFileVersion(this.vrcConnection);

            this.vrcRepoFileInfoHistoryManager = new ClM_RepoFileInfoHistory(this.vrcConnection);
        }

        /// <summary>
        /// The confirmation handler is subscribed before Execute is called, so it is already in
        /// place when the loading action finishes.
        /// </summary>
        public void SaveFilesToRepository(int? vrpRepositoryId, IEnumerable<I_FileInfoSimple> vrpFiles)
        {
            var x_executer = new Cl_ProgressPanelExecuter(MainControl);
            // Starts empty and is replaced inside the Execute action. The handler captures the
            // variable, not its value, so it reads whichever dictionary the variable holds when it
            // runs.
            var x_preparedFiles = new Dictionary<ClE_RepoFile, I_FileInfoSimple>();
            x_executer.ChangeProgressText("Ładowanie plików");

            x_executer.ActionExecuted += (_, __) =>
            {
                MainControl.InvokeOnUiThreadIfRequired(() =>
                {
                    using (var x_frm = new Frm_AddRepoFileList(x_preparedFiles.Keys, vrcCommon))
                    {
                        // On any result other than OK, the summary is not run and OnFileSaved is
                        // not called.
                        if (x_frm.ShowDialog() == DialogResult.OK)
                        {
                            var x_summaryShower = CreateSummary(x_preparedFiles);
                            x_summaryShower.ColumnObjectCaption = "Plik";
                            x_summaryShower.CanGenerateReport = false;
                            x_summaryShower.Execute();

                            if (this.OnFileSaved != null)
                            {
                                this.OnFileSaved(vrpRepositoryId);
                            }
                        }
                    }
                });
            };

            x_executer.Execute(() =>
            {
                x_preparedFiles = CreateRepoFileListFromFiles(vrpRepositoryId, vrpFiles);
            });
        }

        /// <summary>
        /// Builds a summary whose delegate saves each file on a Parallel.ForEach thread. Only the
        /// file-content loading in CreateFileData runs concurrently. Progress-info creation and
        /// every manager call go through the shared x_locker, because the managers are single
        /// shared instances.
        /// </summary>
        private Cl_Summary CreateSummary(Dictionary<ClE_RepoFile, I_FileInfoSimple> vrpFiles) =>
            new Cl_Summary(this.vrcCommon, l =>
            {
                var x_locker = new object();
                // The range is 0 to the file count. One increment is made up front, and one more
                // per file in finally, whether that file succeeded or failed.
                l.CreateProgress(0, vrpFiles.Count);
                l.IncrementProgress();

                Parallel.ForEach(vrpFiles, vrlFile =>
                {
                    Cl_ProgressInfo x_actualProgressInfo = null;

                    lock (x_locker)
                    {
                        x_actualProgressInfo = l.GenerateProgressInfo(vrlFile.Key.Name, "Zapis pliku do repozytorium");
                    }

                    try
                    {
                        // The data row is saved outside the TransactionScope below, so a later
                        // failure cannot roll it back; the inner catch deletes it instead.
                        var dataRow = this.CreateFileData(vrlFile.Value.Directory);

                        lock (x_locker)
                        {
                            vrcFileDataManager.Save(dataRow);
                        }

                        try
                        {
                            // The repo file, its info history and its version are saved in this
                            // scope. If any step throws, Complete is skipped and disposing the
                            // scope rolls back whatever work enlisted in it.
                            using (var x_transaction = new TransactionScope())
                            {
                                // Links the entity to its stored bytes through the data row's Guid
                                // as it stands after Save.
                                vrlFile.Key.RepoFileDataId = dataRow.Guid;

                                lock (x_locker)
                                {
                                    vrcRepoFileManager.Save(vrlFile.Key);
                                }

                                ClE_RepoFileInfoHistory x_lastFileInfoHistory = null;

                                lock (x_locker)
                                {
                                    x_lastFileInfoHistory = this.vrcFileInfoHistoryGetter.GetFileInfoHistory(vrlFile.Key);
                                }

                                lock (x_locker)
                                {
                                    vrcRepoFileInfoHistoryManager.Save(x_lastFileInfoHistory);
                                }

                                lock (x_locker)
                                {
                                    // The version is built from the same history record that was
                                    // just fetched and saved, so it comes after both of those
                                    // steps.
                                    this.CreateFileVersion(vrlFile.Key, x_lastFileInfoHistory);
                                }

                                x_transaction.Complete();
                            }

                            // Reported as Ok only after Complete and the disposal of the scope
                            // have both succeeded.
                            l.EndProgressInfo(x_actualProgressInfo, E_SummaryInfoType.Ok);
                        }
                        catch (Exception ex)
                        {
                            // Undoes the earlier data-row save, so no bytes are left behind
                            // without a repo file pointing at them. If Delete itself throws, the
                            // outer catch records that error instead.
                            vrcFileDataManager.Delete(dataRow);

                            x_actualProgressInfo.Message =
                                $"Błąd podczas importu pliku {vrlFile.Key.Name}. Treść błędu: {ex.Message}";
                            l.EndProgressInfo(x_actualProgressInfo, E_SummaryInfoType.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Handles failures while loading the file or saving the data row, where
                        // there is no row to delete, as well as a failing Delete from the inner
                        // catch.
                        x_actualProgressInfo.Message = $"Błąd podczas importu pliku {vrlFile.Key.Name}. Treść błędu: {ex.Message}";
                        l.EndProgressInfo(x_actualProgressInfo, E_SummaryInfoType.Error);
                    }
                    finally
                    {
                        l.IncrementProgress();
                    }
                });
            });

        /// <summary>
        /// Builds a version row from the repo file and its history record through
        /// Cl_FileVersionCreator and saves it; the only caller holds x_locker around this call.
        /// </summary>
        void CreateFileVersion(ClE_RepoFile vrpFile, ClE_RepoFileInfoHistory vrpRepoFileInfoHistory)
        {
            var x_creator = new Cl_FileVersionCreator();

            var x_version = x_creator.CreateVersionFromFile(vrpFile, vrpRepoFileInfoHistory);

            vrcRepoFileVersionManager.Save(x_version);
        }

        /// <summary>
        /// The bytes come from Cl_FileLoader.LoadFileFromDirectory applied to the file info's
        /// Directory; Guid is not set here.
        /// </summary>
        private ClE_FileData CreateFileData(string vrpDirectory)
        {
            var x_loader = new Cl_FileLoader();
            var x_data = x_loader.LoadFileFromDirectory(vrpDirectory);

            return new ClE_FileData() { Data = x_data };
        }

        /// <summary>
        /// Makes one existence check per file, plus an Id lookup and a reload for files already
        /// present. New entities are distinct instances, and ClE_RepoFile does not override
        /// equality, so two inputs with the same name and extension both become separate keys.
        /// </summary>
        private Dictionary<ClE_RepoFile, I_FileInfoSimple> CreateRepoFileListFromFiles(int? vrpRepositoryId, IEnumerable<I_FileInfoSimple> vrpFileInfos)
        {
            var x_repoFiles = new Dictionary<ClE_RepoFile, I_FileInfoSimple>();

            foreach (var x_file in vrpFileInfos)
            {
                if (IsFileInRepository(vrpRepositoryId, x_file.Name, x_file.Extension))
                {
                    ClE_RepoFile x_repoFile = LoadAndUpdateFile(GetFileInRepositoryId(vrpRepositoryId, x_file.Name, x_file.Extension), x_file);
                    x_repoFiles.Add(x_repoFile, x_file);
                }
                else
                {
                    ClE_RepoFile x_repoFile = CreateFile(vrpRepositoryId, x_file);
                    x_repoFiles.Add(x_repoFile, x_file);
                }
            }

            return x_repoFiles;
        }

        bool IsFileInRepository(int? vrpRepositoryId, string vrpFileName, string vrpExtension)
        {
            return vrcRepoFileManager.IsFileInRepository(vrpRepositoryId, vrpFileName, vrpExtension);
        }

        int GetFileInRepositoryId(int? vrpRepositoryId, string vrpName, string vrpExtension)
        {
            return vrcRepoFileManager.GetFileFromRepository(vrpRepositoryId, vrpName, vrpExtension).Id;
        }

        private I_FileDataManager GetDataManager()
        {
            var x_factory = new Cl_FileDataManagerFactory();

            return x_factory.GetFileDataManager(vrcConnection);
        }

        protected virtual I_FileInfoHistoryGetter CreateFileInfoHistoryGetter()
        {
            return new Cl_FileInfoHistoryGetter(vrcConnection);
        }

        /// <summary>
        /// New entities start active, unlocked, at version 1 and with no Id. Name is what
        /// GetFileNameWithoutExtension returns for the item's name and extension, and Extension is
        /// kept separately.
        /// </summary>
        ClE_RepoFile CreateFile(int? vrpRepositoryId, I_FileInfoSimple vrpItem)
        {
            return new ClE_RepoFile()
            {
                Active = true,
                Name = new Cl_FileNameHelper().GetFileNameWithoutExtension(vrpItem.Name, vrpItem.Extension),
                Extension = vrpItem.Extension,
                RepositoryId = vrpRepositoryId,
                Size = vrpItem.Size,
                IsLocked = false,
                Version = 1
            };
        }

        /// <summary>
        /// Example: a stored file at Version 3 comes back with Version 4 and the new file's size.
        /// The pre-increment and the assignment together raise it only once. The change lives only
        /// in memory until CreateSummary saves it.
        /// </summary>
        ClE_RepoFile LoadAndUpdateFile(int vrpId, I_FileInfoSimple vrpFile)
        {
            var x_repoFile = vrcRepoFileManager.GetFileFromRepository(vrpId);

            x_repoFile.Version = ++x_repoFile.Version;
            x_repoFile.Size = vrpFile.Size;

            return x_repoFile;
        }

        /// <summary>
        /// Set in the constructor. MainControl hosts the progress panel and marshals the dialog
        /// onto the UI thread.
        /// </summary>
        protected Control MainControl { get; set; }
        protected Action<int?> OnFileSaved { get; set; }
    }
}
