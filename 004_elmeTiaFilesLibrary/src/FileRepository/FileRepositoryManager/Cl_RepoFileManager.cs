/*
 * Adds file content to the repository. The raw data is stored first through the file data manager.
 * Then, inside a TransactionScope, the file record (new, or the existing one with the same name
 * and extension with its version raised), a history record and a version record are saved. If the
 * transactional part throws, the stored data is deleted again and the exception is rethrown. All
 * four managers are created in the constructor through virtual factories.
 */
using System;
using System.Transactions;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.FileOperations;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager
{
    public class Cl_RepoFileManager
    {
        /// <summary>
        /// Used for every manager this class creates.
        /// </summary>
        protected Cl_RepositoryConnection vrcFileStreamConnection;

        protected I_FileDataManager vrcFileDataManager;
        protected ClM_RepoFile vrcRepoFileManager;
        protected ClM_RepoFileInfoHistory vrcRepoFileInfoHistoryManager;
        protected ClM_RepoFileVersion vrcRepoFileVersionManager;

        public Cl_RepoFileManager(Cl_RepositoryConnection vrpFileStreamConnection)
        {
            vrcFileStreamConnection = vrpFileStreamConnection;

            // These virtual calls run before a subclass constructor body, so an override must not
            // depend on fields that the subclass sets itself.
            vrcFileDataManager = CreateFileDataManager();
            vrcRepoFileManager = CreateRepoFile();
            vrcRepoFileInfoHistoryManager = CreateRepoFileInfoHistoryManager();
            vrcRepoFileVersionManager = CreateRepoFileVersionManager();
        }

        public virtual ClE_RepoFile AddFileToRepository(I_RepoFileData vrpRepoFileData, int? vrpRepository)
        {
            // The data is saved before the transaction begins, because the file record needs the
            // data's Guid.
            ClE_FileData lrcFileData = CreateFileData(vrpRepoFileData);
            vrcFileDataManager.Save(lrcFileData);
            try
            {
                // If Complete is not reached, disposing the scope rolls back the three record
                // saves.
                using (TransactionScope lrcTransaction = new TransactionScope())
                {
                    ClE_RepoFile lrcFile = CreateRepoFile(vrpRepoFileData, vrpRepository);
                    lrcFile.RepoFileDataId = lrcFileData.Guid;

                    vrcRepoFileManager.Save(lrcFile);
                    // The history is taken from the file just saved, and the version is then built
                    // from both the file and the history.
                    ClE_RepoFileInfoHistory lrcHistory = GetFileInfoHistoryGetter().GetFileInfoHistory(lrcFile);
                    vrcRepoFileInfoHistoryManager.Save(lrcHistory);
                    ClE_RepoFileVersion lrcVersion = CreateRepoFileVersion(lrcFile, lrcHistory);
                    vrcRepoFileVersionManager.Save(lrcVersion);

                    // Complete is called before the return, so leaving the using block commits the
                    // three saves.
                    lrcTransaction.Complete();

                    return lrcFile;
                }
            }
            catch (Exception)
            {
                // The data was saved outside the transaction, so it is removed by hand here to
                // avoid leaving content that no record points to.
                vrcFileDataManager.Delete(lrcFileData);
                throw;
            }
        }

        protected virtual I_FileInfoHistoryGetter GetFileInfoHistoryGetter()
        {
            return new Cl_FileInfoHistoryGetter(vrcFileStreamConnection);
        }

        protected virtual ClE_FileData CreateFileData(I_RepoFileData vrpRepoFileData)
        {
            var lrcFileData = new ClE_FileData();

            lrcFileData.Data = vrpRepoFileData.Data;
            return lrcFileData;
        }

        protected virtual ClE_RepoFileVersion CreateRepoFileVersion(ClE_RepoFile vrpRepoFile, ClE_RepoFileInfoHistory vrpFieInfoHistory)
        {
            Cl_FileVersionCreator lrcVersionCreator = new Cl_FileVersionCreator();
            return lrcVersionCreator.CreateVersionFromFile(vrpRepoFile, vrpFieInfoHistory);
        }

        protected virtual ClE_RepoFile CreateRepoFile(I_RepoFileData vrpRepoFileData, int? vrpRepository)
        {
            // For example, if "report.pdf" already exists at version 3, the existing record comes
            // back at version 4 with the new size. Its name and description are kept.
            if (vrcRepoFileManager.IsFileInRepository(vrpRepository, vrpRepoFileData.Name, vrpRepoFileData.Extension))
            {
                ClE_RepoFile lrcRepoFile = vrcRepoFileManager.GetFileFromRepository(vrpRepository, vrpRepoFileData.Name, vrpRepoFileData.Extension);

                lrcRepoFile.Version++;
                lrcRepoFile.Size = vrpRepoFileData.Data.Length;

                return lrcRepoFile;
            }

            // A file that is not yet in the repository starts at version 1, active and unlocked.
            return new ClE_RepoFile
            {
                Active = true,
                IsLocked = false,
                Name = vrpRepoFileData.Name,
                Extension = vrpRepoFileData.Extension,
                Size = vrpRepoFileData.Data.Length,
                RepositoryId = vrpRepository,
                Description = vrpRepoFileData.Description,
                Version = 1
            };
        }

        protected virtual I_FileDataManager CreateFileDataManager()
        {
            // The factory picks the data manager for this connection.
            return new Cl_FileDataManagerFactory().GetFileDataManager(vrcFileStreamConnection);
        }

        protected virtual ClM_RepoFile CreateRepoFile()
        {
            return new ClM_RepoFile(vrcFileStreamConnection);
        }

        protected virtual ClM_RepoFileInfoHistory CreateRepoFileInfoHistoryManager()
        {
            return new ClM_RepoFileInfoHistory(vrcFileStreamConnection);
        }

        protected virtual ClM_RepoFileVersion CreateRepoFileVersionManager()
        {
            return new ClM_RepoFileVersion(vrcFileStreamConnection);
        }
    }
}
