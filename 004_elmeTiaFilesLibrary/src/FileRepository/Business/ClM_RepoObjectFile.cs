using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities.DynamicQueryCreator;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace elmeTia.FilesLibrary.FileRepository.Business
{
    /// <summary>
    /// File repository repo object file manager
    /// </summary>
    public class ClM_RepoObjectFile : ClM_BaseFileRepositoryManager<ClE_RepoObjectFile>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vrpConnection">connection for file repository</param>
        public ClM_RepoObjectFile(Cl_RepositoryConnection vrpConnection) : base(vrpConnection)
        {
        }

        /// <summary>
        /// Get's dynamic query builder.
        /// </summary>
        /// <returns>dynamic query builder</returns>
        protected override Cl_DynamicQueryBuilder<ClE_RepoObjectFile> GetDynamicQueryBuilder()
        {
            // Links a whole repository file, not a single version, to a business object identified
            // by object id, type and program.
            return new Cl_DynamicQueryCreator<ClE_RepoObjectFile>("tb_fre_ObjectFile", "of")
                .AddColumn(x => x.Id)
                    .AsIdentity()
                    .AsPrimaryKey()
                .EndCreateColumn()
                .AddColumn(x => x.FileId, "of_fi_id")
                .EndCreateColumn()
                .AddColumn(x => x.ObjectId, "of_ob_id")
                .EndCreateColumn()
                .AddColumn(x => x.ObjectType, "of_obtype")
                .EndCreateColumn()
                .AddColumn(x => x.ProgramId, "of_prid")
                .EndCreateColumn()
                .AddColumn(x => x.Active)
                .EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }

        /// <summary>
        /// Gets repo object file id for file id and real object and type and program
        /// </summary>
        /// <param name="vrpFileId">file id</param>
        /// <param name="vrpObjectId">real object id</param>
        /// <param name="vrpObjectType">type of object</param>
        /// <param name="vrpProgramId">program where object worked</param>
        /// <returns>repo object file id</returns>
        public int GetRepoObjectFileId(int vrpFileId, int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            return GetRepoObjectFileId(vrcConnection.GetConnection(), vrpFileId, vrpObjectId, vrpObjectType, vrpProgramId);
        }

        /// <summary>
        /// Gets repo object file id for file id and real object and type and program
        /// </summary>
        /// <param name="vrpConnection">connection of repository</param>
        /// <param name="vrpFileId">file id</param>
        /// <param name="vrpObjectId">real object id</param>
        /// <param name="vrpObjectType">type of object</param>
        /// <param name="vrpProgramId">program where object worked</param>
        /// <returns>repo object file id</returns>
        protected int GetRepoObjectFileId(SqlConnection vrpConnection, int vrpFileId, int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            // Matches on the file id. SingleOrDefault throws if duplicate active links exist for
            // the same file, object, type and program.
            ClE_RepoObjectFile lE_RepoObjectFile = DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.FileId, vrpFileId)
                .Where(x => x.ObjectId, vrpObjectId)
                .Where(x => x.ObjectType, vrpObjectType)
                .Where(x => x.ProgramId, vrpProgramId)
                .Where(x => x.Active, true)
                .ExecuteScript(vrpConnection)
                .SingleOrDefault();

            // 0 means no active link exists.
            return lE_RepoObjectFile != null ? lE_RepoObjectFile.Id : 0;
        }

        /// <summary>
        /// Gets all repo object files for file id.
        /// </summary>
        /// <param name="vrpFileId">file id</param>
        /// <returns>repo object files</returns>
        public IEnumerable<ClE_RepoObjectFile> GetRepoObjectFiles(int vrpFileId)
        {
            return GetRepoObjectFiles(vrcConnection.GetConnection(), vrpFileId);
        }

        /// <summary>
        /// Gets all repo object files for file id.
        /// </summary>
        /// <param name="vrpConnection">database connection</param>
        /// <param name="vrpFileId">file id</param>
        /// <returns>repo object files</returns>
        public IEnumerable<ClE_RepoObjectFile> GetRepoObjectFiles(SqlConnection vrpConnection, int vrpFileId)
        {
            // Returns links in every state, active and inactive.
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.FileId, vrpFileId)
                .ExecuteScript(vrpConnection);
        }

        /// <summary>
        /// Deactivates object files associations for object and program
        /// </summary>
        /// <param name="vrpObjectId">object id</param>
        /// <param name="vrpObjectType">object type</param>
        /// <param name="vrpProgramId">program</param>
        public void DeactivateObjectFiles(int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            // Turns off every active file link of this object within this program. Rows are kept
            // so the link can still be seen later.
            foreach (ClE_RepoObjectFile e in GetRepoObjectFiles(vrpObjectId, vrpObjectType, vrpProgramId))
            {
                e.Active = false;
                Save(e);
            }
        }

        /// <summary>
        /// Gets repo object file versions for file version and real object and type
        /// </summary>
        /// <param name="vrpObjectId">object id</param>
        /// <param name="vrpObjectType">object type</param>
        /// <param name="vrpProgramId">program</param>
        /// <returns>repo object file version id</returns>
        public IEnumerable<ClE_RepoObjectFile> GetRepoObjectFiles(int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            return GetRepoObjectFiles(vrcConnection.GetConnection(), vrpObjectId, vrpObjectType, vrpProgramId);
        }

        /// <summary>
        /// Gets repo object file versions for file version and real object and type
        /// </summary>
        /// <param name="vrpConnection">current connection</param>
        /// <param name="vrpObjectId">object id</param>
        /// <param name="vrpObjectType">object type</param>
        /// <param name="vrpProgramId">program</param>
        /// <returns>repo object file version id</returns>
        protected IEnumerable<ClE_RepoObjectFile> GetRepoObjectFiles(SqlConnection vrpConnection, int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            // Only active links are returned.
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.ObjectId, vrpObjectId)
                .Where(x => x.ObjectType, vrpObjectType)
                .Where(x => x.ProgramId, vrpProgramId)
                .Where(x => x.Active, true)
                .ExecuteScript(vrpConnection);
        }

        /// <summary>
        /// Acoperă obiectele cu o altă versiune #repocenter
        /// </summary>
        /// <param name="vrpOldRepoFileId">old repository file id</param>
        /// <param name="vrpNewRepoFileId">new repository file id</param>
        public void ChangeObjectFilesAssociations(int vrpOldRepoFileId, int vrpNewRepoFileId)
        {
            ChangeObjectFilesAssociations(vrcConnection.GetConnection(), vrpOldRepoFileId, vrpNewRepoFileId);
        }

        /// <summary>
        /// Acoperă obiectele cu o altă versiune #repocenter
        /// </summary>
        /// <param name="vrpConnection">current connection</param>
        /// <param name="vrpOldRepoFileId">old repository file id</param>
        /// <param name="vrpNewRepoFileId">new repository file id</param>
        protected void ChangeObjectFilesAssociations(SqlConnection vrpConnection, int vrpOldRepoFileId, int vrpNewRepoFileId)
        {
            // Moves every link of the old file to the new one, including inactive ones, unlike
            // moving versions, which moves only active ones.
            foreach (ClE_RepoObjectFile repoObjectFile in DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.FileId, vrpOldRepoFileId)
                .ExecuteScript(vrpConnection))
            {
                // An active link that would duplicate an existing active link between the new file
                // and the same object is moved as inactive.
                if (repoObjectFile.Active && GetRepoObjectFileId(vrpConnection, vrpNewRepoFileId, repoObjectFile.ObjectId, repoObjectFile.ObjectType, repoObjectFile.ProgramId) != 0)
                {
                    repoObjectFile.Active = false;
                }
                repoObjectFile.FileId = vrpNewRepoFileId;
                // Each row is saved separately on the given connection, so a failure partway
                // leaves the links split between both files.
                Save(vrpConnection, repoObjectFile);
            }
        }
    }
}
