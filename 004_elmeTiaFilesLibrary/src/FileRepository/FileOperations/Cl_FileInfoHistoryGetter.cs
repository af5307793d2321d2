/*
 * Picks the history record that describes a saved repository file. While the file's name,
 * description and lock flag still match the latest stored entry, that entry is returned. Otherwise
 * a new record is built from the file's current values.
 */
using System;
using System.Data.SqlClient;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public class Cl_FileInfoHistoryGetter : I_FileInfoHistoryGetter
    {
        protected readonly ClM_RepoFileInfoHistory vrcManager;
        protected readonly Cl_RepositoryConnection vrcConnection;

        public Cl_FileInfoHistoryGetter(Cl_RepositoryConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
            vrcManager = new ClM_RepoFileInfoHistory(vrcConnection);
        }

        public virtual ClE_RepoFileInfoHistory GetFileInfoHistory(ClE_RepoFile vrpFile)
        {
            return GetFileInfoHistory(vrcConnection.GetConnection(), vrpFile);
        }

        protected ClE_RepoFileInfoHistory GetFileInfoHistory(SqlConnection vrpConnection, ClE_RepoFile vrpFile)
        {
            // An Id of 0 marks a file that has not been saved yet, so it has no history key to
            // look up. Such files are rejected with ArgumentException.
            if (vrpFile.Id == 0)
            {
                throw new ArgumentException("Nie można pobrać historii dla niezapisanego pliku");
            }

            if (vrcManager.FileInfoHistoryExists(vrpFile.Id))
            {
                var vrlHistory = vrcManager.GetLatestHistoryEntry(vrpFile.Id);
                // Any difference means the stored entry no longer matches the file, so a record
                // built from the file's current values is returned instead.
                if (IsFileInfoModified(vrpFile, vrlHistory))
                {
                    return new Cl_FileInfoHistoryCreator().CreateFileInfoHistoryFromFile(vrpFile);
                }
                return vrlHistory;
            }
            return new Cl_FileInfoHistoryCreator().CreateFileInfoHistoryFromFile(vrpFile);
        }

        /// <summary>
        /// Only these three fields are compared. For example, a changed Description with the same
        /// Name and IsLocked still counts as modified.
        /// </summary>
        private bool IsFileInfoModified(ClE_RepoFile vrpRepoFile, ClE_RepoFileInfoHistory vrpHistory)
        {
            return vrpRepoFile.Name != vrpHistory.Name || vrpRepoFile.Description != vrpHistory.Description ||
                   vrpRepoFile.IsLocked != vrpHistory.IsLocked;
        }
    }
}
