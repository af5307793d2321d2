/*
 * Manages the file rows of tb_fre_File: lookups by repository and name, name-availability checks,
 * moving a file to another repository, and deactivating files together with their stored content,
 * versions and object links. Each public method takes a connection from the shared repository
 * connection and forwards it to a protected overload that accepts a SqlConnection, so a multi-step
 * operation runs all its queries on one connection. Name lookups derive the name without its
 * extension through Cl_FileNameHelper and are restricted to active rows. Deactivation runs inside
 * a TransactionScope and combines a factory-supplied I_FileDataManager with the version and
 * object-file managers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities.DynamicQueryCreator;

namespace elmeTia.FilesLibrary.FileRepository.Business
{
    public class ClM_RepoFile : ClM_BaseFileRepositoryManager<ClE_RepoFile>, I_RepositoryFileExistenceChecker
    {
        public ClM_RepoFile(Cl_RepositoryConnection vrpConnection)
            : base(vrpConnection)
        {
        }

        protected override Cl_DynamicQueryBuilder<ClE_RepoFile> GetDynamicQueryBuilder()
        {
            // Id is the identity and primary key. Properties given a second argument are stored
            // under that explicit column name. The user insert and update columns are added by the
            // query creator's own helpers.
            return new Cl_DynamicQueryCreator<ClE_RepoFile>("tb_fre_File", "fi")
                .AddColumn(x => x.Id)
                .AsIdentity()
                .AsPrimaryKey()
                .EndCreateColumn()
                .AddColumn(x => x.Name)
                .EndCreateColumn()
                .AddColumn(x => x.Version)
                .EndCreateColumn()
                .AddColumn(x => x.Extension)
                .EndCreateColumn()
                .AddColumn(x => x.RepoFileDataId, "fi_fd_id")
                .EndCreateColumn()
                .AddColumn(x => x.Size)
                .EndCreateColumn()
                .AddColumn(x => x.Active)
                .EndCreateColumn()
                .AddColumn(x => x.IsLocked, "fi_locked")
                .EndCreateColumn()
                .AddColumn(x => x.RepositoryId, "fi_re_id")
                .EndCreateColumn()
                .AddColumn(x=>x.Description,"fi_desc")
                .EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }

        public bool IsFileInRepository(int? vrpRepositoryId, string vrpFileName, string vrpExtension)
        {
            return IsFileInRepository(vrcConnection.GetConnection(), vrpRepositoryId, vrpFileName, vrpExtension);
        }

        protected bool IsFileInRepository(SqlConnection vrpConnection, int? vrpRepositoryId, string vrpFileName, string vrpExtension)
        {
            // The extension is used only to derive the name to compare; the query adds no
            // condition on the Extension column.
            var vlFileName = new Cl_FileNameHelper().GetFileNameWithoutExtension(vrpFileName, vrpExtension);
            // Any turns the query into an existence test: true when at least one active file in
            // the repository has the derived name.
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.RepositoryId, vrpRepositoryId)
                .Where(x => x.Name, vlFileName)
                .Where(x => x.Active, true)
                .ExecuteScript(vrpConnection)
                .Any();
        }

        public bool IsFileNameAvaliable(int? vrpRepositoryId, int vrpFileId, string vrpFileName, string vrpExtension)
        {
            return IsFileNameAvaliable(vrcConnection.GetConnection(), vrpRepositoryId, vrpFileId, vrpFileName, vrpExtension);
        }

        /// <summary>
        /// Returns true when no other active file in the repository has the name, because Except
        /// leaves out the file's own Id. Example: only file 7 is active with a given name; checking
        /// that name with id 7 excludes file 7 and returns true, while checking with id 8 finds
        /// file 7 and returns false.
        /// </summary>
        protected bool IsFileNameAvaliable(SqlConnection vrpConnection, int? vrpRepositoryId, int vrpFileId, string vrpFileName, string vrpExtension)
        {
            var vlFileName = new Cl_FileNameHelper().GetFileNameWithoutExtension(vrpFileName, vrpExtension);
            return !DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.RepositoryId, vrpRepositoryId)
                .Where(x => x.Active, true)
                .Where(x => x.Name, vlFileName)
                .Except(x => x.Id, new List<int> {vrpFileId})
                .ExecuteScript(vrpConnection)
                .Any();
        }

        public ClE_RepoFile GetFileFromRepository(int? vrpRepositoryId, string vrpFileName, string vrpExtension)
        {
            return GetFileFromRepository(vrcConnection.GetConnection(), vrpRepositoryId, vrpFileName, vrpExtension);
        }

        /// <summary>
        /// Returns null when no active file in the repository has the name; SingleOrDefault throws
        /// if several do.
        /// </summary>
        protected ClE_RepoFile GetFileFromRepository(SqlConnection vrpConnection, int? vrpRepositoryId, string vrpFileName, string vrpExtension)
        {
            var vlFileName = new Cl_FileNameHelper().GetFileNameWithoutExtension(vrpFileName, vrpExtension);
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.RepositoryId, vrpRepositoryId)
                .Where(x => x.Name, vlFileName)
                .Where(x => x.Active, true)
                .ExecuteScript(vrpConnection)
                .SingleOrDefault();
        }

        public ClE_RepoFile GetFileFromRepository(int vrpRepoFileId)
        {
            return GetFileFromRepository(vrcConnection.GetConnection(), vrpRepoFileId);
        }

        /// <summary>
        /// Looks the file up by Id alone, with no Active filter, so an inactive file is returned as
        /// well.
        /// </summary>
        protected ClE_RepoFile GetFileFromRepository(SqlConnection vrpConection, int vrpRepoFileId)
        {
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.Id, vrpRepoFileId)
                .ExecuteScript(vrpConection)
                .SingleOrDefault();
        }

        public IEnumerable<ClE_RepoFile> LoadRepositoryFiles(int? vrpRepository)
        {
            return LoadRepositoryFiles(vrcConnection.GetConnection(), vrpRepository);
        }

        /// <summary>
        /// Returns only the active files of the given repository.
        /// </summary>
        protected IEnumerable<ClE_RepoFile> LoadRepositoryFiles(SqlConnection vrpConnection, int? vrpRepository)
        {
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.Active, true)
                .Where(x => x.RepositoryId, vrpRepository)
                .ExecuteScript(vrpConnection);
        }

        /// <summary>
        /// Any exception from the move is logged through Cl_Log and then rethrown unchanged, so
        /// callers still receive it.
        /// </summary>
        public bool MoveFileToRepository(int vrpFileId, int? vrpRepositoryId)
        {
            try
            {
                return MoveFileToRepository(vrcConnection.GetConnection(), vrpFileId, vrpRepositoryId);
            }
            catch (Exception e)
            {
                Cl_Log.Log.HandleException(e);
                throw;
            }
        }

        /// <summary>
        /// Loads the row by Id, changes only RepositoryId and saves the row back on the same
        /// connection. Returns false, and changes nothing, when no file has that Id.
        /// </summary>
        protected bool MoveFileToRepository(SqlConnection vrpConnection, int vrpFileId, int? vrpRepositoryId)
        {
            bool vlSaved = false;
            var vlRepoFile = DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.Id, vrpFileId)
                .ExecuteScript(vrpConnection)
                .SingleOrDefault();
            if (vlRepoFile != null)
            {
                vlRepoFile.RepositoryId = vrpRepositoryId;
                Save(vrpConnection, vlRepoFile);
                vlSaved = true;
            }
            return vlSaved;
        }

        /// <summary>
        /// Marks only this file row inactive and leaves its stored content, versions and object
        /// links as they are, unlike DisableFile. If Save throws, Complete is never reached and the
        /// scope is disposed without committing.
        /// </summary>
        public void DisableOnlyFile(ClE_RepoFile vrpTargetFile)
        {
            using (var cliTransaction = new System.Transactions.TransactionScope())
            {
                vrpTargetFile.Active = false;
                Save(vrcConnection.GetConnection(), vrpTargetFile);
                cliTransaction.Complete();
            }
        }

        /// <summary>
        /// Runs the whole DisableFiles cascade inside one TransactionScope, and Complete is called
        /// only after every step has returned.
        /// </summary>
        public void DisableFile(ClE_RepoFile vrpTargetFile)
        {
            using (var cliTransaction = new System.Transactions.TransactionScope())
            {
                DisableFiles(vrcConnection.GetConnection(), vrpTargetFile);
                cliTransaction.Complete();
            }
        }

        /// <summary>
        /// The cascade runs in this order: delete the file's current content, mark the file
        /// inactive, handle each version, then deactivate the file's object links. The content
        /// manager is whichever I_FileDataManager Cl_FileDataManagerFactory returns for the
        /// repository connection.
        /// </summary>
        protected void DisableFiles(SqlConnection vrpConnection, ClE_RepoFile vrpTargetFile)
        {
            var vlFileDataManager = new Cl_FileDataManagerFactory().GetFileDataManager(vrcConnection);

            DeleteData(vrpConnection, vrpTargetFile.RepoFileDataId, vlFileDataManager);

            vrpTargetFile.Active = false;
            Save(vrpConnection, vrpTargetFile);

            DisableVersions(vrpConnection, vlFileDataManager, vrpTargetFile);

            DisableObjectFiles(vrpConnection, vrpTargetFile);
        }

        /// <summary>
        /// A missing content row is tolerated: if no row has the Guid, nothing is deleted.
        /// </summary>
        private static void DeleteData(SqlConnection vrpConnection, Guid vrpGuid, I_FileDataManager vrpManager)
        {
            var vlData = vrpManager.GetDataByGuid(vrpConnection, vrpGuid);
            if (vlData != null)
            {
                vrpManager.Delete(vrpConnection, vlData);
            }
        }

        private void DisableObjectFiles(SqlConnection vrpConnection, ClE_RepoFile vrpTargetFile)
        {
            var vlRepoObjectFileManager = new ClM_RepoObjectFile(vrcConnection);
            // ToList takes the full list of linked rows before the loop saves each of them on the
            // same connection.
            var vlObjectFiles = vlRepoObjectFileManager.GetRepoObjectFiles(vrpConnection, vrpTargetFile.Id).ToList();
            foreach (var vlObjectFile in vlObjectFiles)
            {
                vlObjectFile.Active = false;
                vlRepoObjectFileManager.Save(vrpConnection, vlObjectFile);
            }
        }

        /// <summary>
        /// For each version of the file, it marks the version inactive, deletes the content its
        /// FileDataId points to, and then deactivates every object-file-version row linked to that
        /// version.
        /// </summary>
        private void DisableVersions(SqlConnection vrpConnection, I_FileDataManager vrpManager,
            ClE_RepoFile vrpTargetFile)
        {
            var vlRepoFileVersionManager = new ClM_RepoFileVersion(vrcConnection);
            var vlRepoObjectFileVersionManager = new ClM_RepoObjectFileVersion(vrcConnection);

            var vlVersions = vlRepoFileVersionManager.GetFileVersions(vrpConnection, vrpTargetFile.Id).ToList();
            foreach (var vlVersion in vlVersions)
            {
                vlVersion.Active = false;
                vlRepoFileVersionManager.Save(vrpConnection, vlVersion);

                DeleteData(vrpConnection, vlVersion.FileDataId, vrpManager);
                
                var vlObjectFileVersions = vlRepoObjectFileVersionManager.GetRepoObjectFileVersions(vrpConnection, vlVersion.Id).ToList();
                foreach (var vlObjectFileVersion in vlObjectFileVersions)
                {
                    vlObjectFileVersion.Active = false;
                    vlRepoObjectFileVersionManager.Save(vrpConnection, vlObjectFileVersion);
                }
            }
        }

        public bool IsAnyFileInRepository(int? vrpRepositoryId)
        {
            return IsAnyFileInRepository(vrcConnection.GetConnection(), vrpRepositoryId);
        }

        /// <summary>
        /// Works like IsFileInRepository without the name condition: true if the repository holds
        /// at least one active file.
        /// </summary>
        protected bool IsAnyFileInRepository(SqlConnection vrpConnection, int? vrpRepositoryId)
        {
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.RepositoryId, vrpRepositoryId)
                .Where(x => x.Active, true)
                .ExecuteScript(vrpConnection)
                .Any();
        }

        public IEnumerable<ClE_RepoFile> GetFiles(IEnumerable<int> vrpFiles)
        {
            return GetFiles(vrcConnection.GetConnection(), vrpFiles);
        }

        /// <summary>
        /// Returns every row whose Id is in the given list, active or not. The query comes from a
        /// builder created from the column mapping above.
        /// </summary>
        protected IEnumerable<ClE_RepoFile> GetFiles(SqlConnection vrpConnection, IEnumerable<int> vrpFiles)
        {
            return GetDynamicQueryBuilder().CreateLoadQuery().Where(x => x.Id, vrpFiles).ExecuteScript(vrpConnection);
        }
    }
}
