using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities.DynamicQueryCreator;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace elmeTia.FilesLibrary.FileRepository.Business
{
    /// <summary>
    /// File repository file version manager
    /// </summary>
    public class ClM_RepoFileVersion : ClM_BaseFileRepositoryManager<ClE_RepoFileVersion>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vrpConnection">connection for file repository</param>
        public ClM_RepoFileVersion(Cl_RepositoryConnection vrpConnection) : base(vrpConnection)
        {
        }

        /// <summary>
        /// Get's dynamic query builder.
        /// </summary>
        /// <returns>dynamic query builder</returns>
        protected override Cl_DynamicQueryBuilder<ClE_RepoFileVersion> GetDynamicQueryBuilder()
        {
            // Versions carry both insert and update user columns, because they are edited later
            // when renumbered, moved to another file or deactivated.
            return new Cl_DynamicQueryCreator<ClE_RepoFileVersion>("tb_fre_FileVersion", "fv")
                .AddColumn(x => x.Id)
                    .AsIdentity()
                    .AsPrimaryKey()
                .EndCreateColumn()
                .AddColumn(x => x.FileId, "fv_fi_id")
                .EndCreateColumn()
                .AddColumn(x => x.Version)
                .EndCreateColumn()
                .AddColumn(x => x.FileDataId, "fv_fd_id")
                .EndCreateColumn()
                .AddColumn(x => x.Size)
                .EndCreateColumn()
                .AddColumn(x => x.FileInfoHistoryId, "fv_fih_id")
                .EndCreateColumn()
                .AddColumn(x => x.Active)
                .EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }

        /// <summary>
        /// Get's a file version from repository.
        /// </summary>
        /// <param name="vrpRepoFileVersionId">file version id</param>
        /// <returns>file version for specific id</returns>
        public ClE_RepoFileVersion GetFileVersionFromRepository(int vrpRepoFileVersionId)
        {
            return GetFileVersionFromRepository(vrcConnection.GetConnection(), vrpRepoFileVersionId);
        }

        /// <summary>
        /// Get's a file version from repository.
        /// </summary>
        /// <param name="vrpConection">connection of repository</param>
        /// <param name="vrpRepoFileVersionId">file version id</param>
        /// <returns>file version for specific id</returns>
        protected ClE_RepoFileVersion GetFileVersionFromRepository(SqlConnection vrpConection, int vrpRepoFileVersionId)
        {
            // Returns null when no version has this id.
            ClE_RepoFileVersion repoFileVersion = DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.Id, vrpRepoFileVersionId)
                .ExecuteScript(vrpConection)
                .SingleOrDefault();

            // The info history is only looked up for a found version; a missing version returns
            // null instead of failing.
            if (repoFileVersion != null)
            {
                // The history manager gets the repository connection, not the connection passed
                // in, so the history lookup may run on a different connection than the version
                // query.
                ClM_RepoFileInfoHistory repoFileInfoHistoryManager = new ClM_RepoFileInfoHistory(vrcConnection);
                // Info stays null if the linked history entry does not exist.
                repoFileVersion.Info = repoFileInfoHistoryManager.GetRepoFileInfoHistory(repoFileVersion.FileInfoHistoryId);
            }

            return repoFileVersion;
        }

        /// <summary>
        /// Gets versions from database.
        /// </summary>
        /// <param name="vrpFileId">file id</param>
        /// <returns>versions</returns>
        public IEnumerable<ClE_RepoFileVersion> GetFileVersions(int vrpFileId)
        {
            return GetFileVersions(vrcConnection.GetConnection(), vrpFileId);
        }

        /// <summary>
        /// Gets versions from database.
        /// </summary>
        /// <param name="vrpConnection">database connection</param>
        /// <param name="vrpFileId">file id</param>
        /// <returns>versions</returns>
        public IEnumerable<ClE_RepoFileVersion> GetFileVersions(SqlConnection vrpConnection, int vrpFileId)
        {
            // Only active versions are returned; inactive ones are left out.
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.FileId, vrpFileId)
                .Where(x => x.Active, true)
                .ExecuteScript(vrpConnection);
        }

        /// <summary>
        /// Gets versions with repo file info from database.
        /// </summary>
        /// <param name="vrpConnection">database connection</param>
        /// <param name="vrpVersionsId">file versions ids</param>
        /// <returns>versions</returns>
        protected IEnumerable<ClE_RepoFileVersion> GetFileVersionsWithInfo(SqlConnection vrpConnection, IEnumerable<int> vrpVersionsId)
        {
            // Unlike the overload by file id, this one does not filter on Active, so inactive
            // versions are returned when their ids are asked for.
            IEnumerable<ClE_RepoFileVersion> fileVersions = DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.Id, vrpVersionsId)
                .ExecuteScript(vrpConnection);

            ClM_RepoFileInfoHistory repoFileInfoHistoryManager = new ClM_RepoFileInfoHistory(vrcConnection);

            // One history query runs per version. The Info values are set on the same objects that
            // are returned, which holds only if ExecuteScript yields a materialized collection and
            // not a sequence that would be re-read.
            foreach (ClE_RepoFileVersion fileVersion in fileVersions)
            {
                fileVersion.Info = repoFileInfoHistoryManager.GetRepoFileInfoHistory(fileVersion.FileInfoHistoryId);
            }

            return fileVersions;
        }

        /// <summary>
        /// Gets versions with repo file info from database.
        /// </summary>
        /// <param name="vrpVersionsId">file versions ids</param>
        /// <returns>versions</returns>
        public IEnumerable<ClE_RepoFileVersion> GetFileVersionsWithInfo(IEnumerable<int> vrpVersionsId)
        {
            return GetFileVersionsWithInfo(vrcConnection.GetConnection(), vrpVersionsId);
        }

        /// <summary>
        /// Gets versions with repo file info from database.
        /// </summary>
        /// <param name="vrpConnection">database connection</param>
        /// <param name="vrpFileId">file id</param>
        /// <returns>versions</returns>
        protected IEnumerable<ClE_RepoFileVersion> GetFileVersionsWithInfo(SqlConnection vrpConnection, int vrpFileId)
        {
            // Same as loading by ids, but limited to the active versions of one file.
            IEnumerable<ClE_RepoFileVersion> fileVersions = DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.FileId, vrpFileId)
                .Where(x => x.Active, true)
                .ExecuteScript(vrpConnection);

            ClM_RepoFileInfoHistory repoFileInfoHistoryManager = new ClM_RepoFileInfoHistory(vrcConnection);

            // One history query runs per active version.
            foreach (ClE_RepoFileVersion fileVersion in fileVersions)
            {
                fileVersion.Info = repoFileInfoHistoryManager.GetRepoFileInfoHistory(fileVersion.FileInfoHistoryId);
            }

            return fileVersions;
        }

        /// <summary>
        /// Gets versions with repo file info from database.
        /// </summary>
        /// <param name="vrpFileId">file id</param>
        /// <returns>versions</returns>
        public IEnumerable<ClE_RepoFileVersion> GetFileVersionsWithInfo(int vrpFileId)
        {
            return GetFileVersionsWithInfo(vrcConnection.GetConnection(), vrpFileId);
        }

        /// <summary>
        /// Increment repository file versions.
        /// </summary>
        /// <param name="vrpRepoFileId">repository file id</param>
        /// <param name="vrpNumberOfVersions">number of increments</param>
        /// <returns>new version</returns>
        public int IncrementFileVersions(int vrpRepoFileId, int vrpNumberOfVersions)
        {
            return IncrementFileVersions(vrcConnection.GetConnection(), vrpRepoFileId, vrpNumberOfVersions);
        }

        /// <summary>
        /// Increment repository file versions.
        /// </summary>
        /// <param name="vrpConnection">connection</param>
        /// <param name="vrpRepoFileId">repository file id</param>
        /// <param name="vrpNumberOfVersions">number of increments</param>
        /// <returns>new version</returns>
        protected int IncrementFileVersions(SqlConnection vrpConnection, int vrpRepoFileId, int vrpNumberOfVersions)
        {
            // Starts at 1 so that a file with no versions returns 1.
            int lrIncrementedVersion = 1;

            // Every version of the file is shifted, active or not, so relative order and gaps
            // between numbers are kept. Example: versions 1, 2, 3 shifted by 2 become 3, 4, 5.
            foreach (ClE_RepoFileVersion repoFileVersion in DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.FileId, vrpRepoFileId)
                .ExecuteScript(vrpConnection))
            {
                // A negative count shifts versions down instead; nothing stops numbers from
                // reaching zero or below.
                repoFileVersion.Version += vrpNumberOfVersions;
                // The value returned is the version of the last row in load order. It is the
                // highest only if rows come back in ascending version order.
                lrIncrementedVersion = repoFileVersion.Version;
                // Each row is saved on its own, so a failure partway leaves some versions shifted
                // and others not, unless the caller wraps the call in a transaction.
                Save(vrpConnection, repoFileVersion);
            }

            return lrIncrementedVersion;
        }

        /// <summary>
        /// Moves the active file versions of the old repository file to another repository file.
        /// </summary>
        /// <param name="vrpRepoFileId">new repository file id</param>
        /// <param name="vrpOldRepoFileId">old repository file id</param>
        public void SwitchFileVersionsMainFile(int vrpRepoFileId, int vrpOldRepoFileId)
        {
            SwitchFileVersionsMainFile(vrcConnection.GetConnection(), vrpRepoFileId, vrpOldRepoFileId);
        }

        /// <summary>
        /// Moves the active file versions of the old repository file to another repository file.
        /// </summary>
        /// <param name="vrpConnection">connection</param>
        /// <param name="vrpRepoFileId">new repository file id</param>
        /// <param name="vrpOldRepoFileId">old repository file id</param>
        protected void SwitchFileVersionsMainFile(SqlConnection vrpConnection, int vrpRepoFileId, int vrpOldRepoFileId)
        {
            // Builds a fresh query builder instead of using DynamicQueryBuilder, as the other
            // methods do. Only active versions move; inactive ones stay with the old file.
            foreach (ClE_RepoFileVersion repoFileVersion in GetDynamicQueryBuilder().CreateLoadQuery()
                .Where(x => x.FileId, vrpOldRepoFileId)
                .Where(x => x.Active, true)
                .ExecuteScript(vrpConnection))
            {
                // Version numbers are not changed. Callers that merge two files may need
                // IncrementFileVersions first so the numbers do not collide.
                repoFileVersion.FileId = vrpRepoFileId;
                Save(vrpConnection, repoFileVersion);
            }
        }
    }
}
