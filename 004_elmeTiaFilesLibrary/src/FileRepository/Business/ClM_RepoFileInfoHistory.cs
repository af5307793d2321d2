using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities.DynamicQueryCreator;
using System.Data.SqlClient;
using System.Linq;

namespace elmeTia.FilesLibrary.FileRepository.Business
{
    /// <summary>
    /// File repository file info history manager
    /// </summary>
    public class ClM_RepoFileInfoHistory : ClM_BaseFileRepositoryManager<ClE_RepoFileInfoHistory>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vrpConnection">connection for file repository</param>
        public ClM_RepoFileInfoHistory(Cl_RepositoryConnection vrpConnection) : base(vrpConnection)
        {
        }

        /// <summary>
        /// Maps the entity onto the history table. Only insert user columns are added, with no
        /// update columns, so history rows are written once and are not expected to be edited.
        /// </summary>
        protected override Cl_DynamicQueryBuilder<ClE_RepoFileInfoHistory> GetDynamicQueryBuilder()
        {
            // Columns given without an explicit name take the builder's default name; the ones
            // passed a name map to fixed column names that must match the table.
            return new Cl_DynamicQueryCreator<ClE_RepoFileInfoHistory>("tb_fre_FileInfoHistory", "fih")
                .AddColumn(x => x.Id)
                    .AsIdentity()
                    .AsPrimaryKey()
                .EndCreateColumn()
                .AddColumn(x => x.Name)
                .EndCreateColumn()
                .AddColumn(x => x.Extension)
                .EndCreateColumn()
                .AddColumn(x => x.RepoFileId, "fih_fi_id")
                .EndCreateColumn()
                .AddColumn(x => x.IsLocked, "fih_locked")
                .EndCreateColumn()
                .AddColumn(x => x.Description, "fih_desc")
                .EndCreateColumn()
                .AddUserInsertColumns()
                .GetDynamicQuery();
        }

        /// <summary>
        /// Get's repository file info history.
        /// </summary>
        /// <param name="vrpId">id of file info history entry</param>
        /// <returns>file info history entry for specific id</returns>
        public ClE_RepoFileInfoHistory GetRepoFileInfoHistory(int vrpId)
        {
            // Uses the manager's own repository connection; the overload taking a connection lets
            // callers reuse one they already hold.
            return GetRepoFileInfoHistory(vrcConnection.GetConnection(), vrpId);
        }

        /// <summary>
        /// Get's repository file info history.
        /// </summary>
        /// <param name="vrpConnection">connection</param>
        /// <param name="vrpId">id of file info history entry</param>
        /// <returns>file info history entry for specific id</returns>
        protected ClE_RepoFileInfoHistory GetRepoFileInfoHistory(SqlConnection vrpConnection, int vrpId)
        {
            // SingleOrDefault returns null when no row has this id and throws if more than one row
            // matches, which the primary key on Id should rule out.
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.Id, vrpId)
                .ExecuteScript(vrpConnection)
                .SingleOrDefault();
        }

        /// <summary>
        /// Check if history entries exists for a repo file
        /// </summary>
        /// <param name="vrpRepoFileId">repo file id</param>
        /// <returns>true if history entries exists</returns>
        public bool FileInfoHistoryExists(int vrpRepoFileId)
        {
            return FileInfoHistoryExists(vrcConnection.GetConnection(), vrpRepoFileId);
        }

        /// <summary>
        /// Check if history entries exists for a repo file
        /// </summary>
        /// <param name="vrpConnection">current connection</param>
        /// <param name="vrpRepoFileId">repo file id</param>
        /// <returns>true if history entries exists</returns>
        protected bool FileInfoHistoryExists(SqlConnection vrpConnection, int vrpRepoFileId)
        {
            // All rows for the file are loaded and then tested with Any, so the cost grows with
            // the number of history entries.
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.RepoFileId, vrpRepoFileId)
                .ExecuteScript(vrpConnection)
                .Any();
        }

        /// <summary>
        /// Returns the latest history entry for a repo file
        /// </summary>
        /// <param name="vrpRepoFileId">repot file id</param>
        /// <returns>latest info history entry</returns>
        public ClE_RepoFileInfoHistory GetLatestHistoryEntry(int vrpRepoFileId)
        {
            return GetLatestHistoryEntry(vrcConnection.GetConnection(), vrpRepoFileId);
        }

        /// <summary>
        /// Returns the latest history entry for a repo file
        /// </summary>
        /// <param name="vrpConnection">current connection</param>
        /// <param name="vrpRepoFileId">repot file id</param>
        /// <returns>latest info history entry</returns>
        protected ClE_RepoFileInfoHistory GetLatestHistoryEntry(SqlConnection vrpConnection, int vrpRepoFileId)
        {
            // Ordering happens in memory after loading every entry for the file. The highest Id is
            // taken as the latest, which relies on the identity column growing with each insert.
            // Returns null when the file has no history.
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.RepoFileId, vrpRepoFileId)
                .ExecuteScript(vrpConnection)
                .OrderByDescending(x => x.Id)
                .FirstOrDefault();
        }
    }
}
