using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities.DynamicQueryCreator;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace elmeTia.FilesLibrary.FileRepository.Business
{
    /// <summary>
    /// File repository repo object file version manager
    /// </summary>
    public class ClM_RepoObjectFileVersion : ClM_BaseFileRepositoryManager<ClE_RepoObjectFileVersion>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vrpConnection">connection for file repository</param>
        public ClM_RepoObjectFileVersion(Cl_RepositoryConnection vrpConnection) : base(vrpConnection)
        {
        }

        /// <summary>
        /// Get's dynamic query builder.
        /// </summary>
        /// <returns>dynamic query builder</returns>
        protected override Cl_DynamicQueryBuilder<ClE_RepoObjectFileVersion> GetDynamicQueryBuilder()
        {
            // Links a file version to a business object identified by object id, object type and
            // program id together.
            return new Cl_DynamicQueryCreator<ClE_RepoObjectFileVersion>("tb_fre_ObjectFileVersion", "ofv")
                .AddColumn(x => x.Id)
                    .AsIdentity()
                    .AsPrimaryKey()
                .EndCreateColumn()
                .AddColumn(x => x.FileVersionId, "ofv_fv_id")
                .EndCreateColumn()
                .AddColumn(x => x.ObjectId, "ofv_ob_id")
                .EndCreateColumn()
                .AddColumn(x => x.ObjectType, "ofv_obtype")
                .EndCreateColumn()
                .AddColumn(x => x.ProgramId, "ofv_prid")
                .EndCreateColumn()
                .AddColumn(x => x.Active)
                .EndCreateColumn()
                .AddUserInsertColumns()
                .AddUserUpdateColumns()
                .GetDynamicQuery();
        }

        /// <summary>
        /// Gets repo object file version id for file id and real object and type and program
        /// </summary>
        /// <param name="vrpConnection">connection of repository</param>
        /// <param name="vrpFileId">file id</param>
        /// <param name="vrpObjectId">real object id</param>
        /// <param name="vrpObjectType">type of object</param>
        /// <param name="vrpProgramId">program where object worked</param>
        /// <returns>repo object file version id</returns>
        protected int GetRepoObjectFileVersionId(SqlConnection vrpConnection, int vrpFileId, int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            // The id is compared against FileVersionId even though the parameter is named for a
            // file id. SingleOrDefault throws if more than one active link matches.
            ClE_RepoObjectFileVersion lE_RepoObjectFileVersion = DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.FileVersionId, vrpFileId)
                .Where(x => x.ObjectId, vrpObjectId)
                .Where(x => x.ObjectType, vrpObjectType)
                .Where(x => x.ProgramId, vrpProgramId)
                .Where(x => x.Active, true)
                .ExecuteScript(vrpConnection)
                .SingleOrDefault();

            // 0 means no active link exists. This relies on identity values never being 0.
            return lE_RepoObjectFileVersion != null ? lE_RepoObjectFileVersion.Id : 0;
        }

        /// <summary>
        /// Gets all repo object file versions for file version id.
        /// </summary>
        /// <param name="vrpFileVersionId">file version id</param>
        /// <returns>repo object file versions</returns>
        public IEnumerable<ClE_RepoObjectFileVersion> GetRepoObjectFileVersions(int vrpFileVersionId)
        {
            return GetRepoObjectFileVersions(vrcConnection.GetConnection(), vrpFileVersionId);
        }

        /// <summary>
        /// Gets all repo object file versions for file version id.
        /// </summary>
        /// <param name="vrpConnection">database connection</param>
        /// <param name="vrpFileVersionId">file version id</param>
        /// <returns>repo object file versions</returns>
        public IEnumerable<ClE_RepoObjectFileVersion> GetRepoObjectFileVersions(SqlConnection vrpConnection, int vrpFileVersionId)
        {
            // Returns links in every state, active and inactive.
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.FileVersionId, vrpFileVersionId)
                .ExecuteScript(vrpConnection);
        }

        /// <summary>
        /// Deactivates object file version associations for object and program
        /// </summary>
        /// <param name="vrpObjectId">object id</param>
        /// <param name="vrpObjectType">object type</param>
        /// <param name="vrpProgramId">program</param>
        public void DeactivateObjectFileVersions(int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            // Every active link for this object and program is switched off, whatever version it
            // points to. The rows are kept, not deleted, and each is saved separately.
            foreach (ClE_RepoObjectFileVersion e in GetRepoObjectFileVersions(vrpObjectId, vrpObjectType, vrpProgramId))
            {
                e.Active = false;
                // Saves through the repository connection, not through a caller-supplied one.
                Save(e);
            }
        }

        /// <summary>
        /// Gets repo object file is for file version and real object and type
        /// </summary>
        /// <param name="vrpFileId">file version id</param>
        /// <param name="vrpObjectId">real object id</param>
        /// <param name="vrpObjectType">type of object</param>
        /// <param name="vrpProgramId">program where object worked</param>
        /// <returns>repo object file version id</returns>
        public int GetRepoObjectFileVersionId(int vrpFileId, int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            return GetRepoObjectFileVersionId(vrcConnection.GetConnection(), vrpFileId, vrpObjectId, vrpObjectType, vrpProgramId);
        }

        /// <summary>
        /// Gets repo object file versions for file version and real object and type
        /// </summary>
        /// <param name="vrpObjectId">object id</param>
        /// <param name="vrpObjectType">object type</param>
        /// <param name="vrpProgramId">program where</param>
        /// <returns>repo object file version id</returns>
        public IEnumerable<ClE_RepoObjectFileVersion> GetRepoObjectFileVersions(int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            return GetRepoObjectFileVersions(vrcConnection.GetConnection(), vrpObjectId, vrpObjectType, vrpProgramId);
        }

        /// <summary>
        /// Gets repo object file versions for file version and real object and type
        /// </summary>
        /// <param name="vrpConnection">current connection</param>
        /// <param name="vrpObjectId">object id</param>
        /// <param name="vrpObjectType">object type</param>
        /// <param name="vrpProgramId">program</param>
        /// <returns>repo object file version id</returns>
        protected IEnumerable<ClE_RepoObjectFileVersion> GetRepoObjectFileVersions(SqlConnection vrpConnection, int vrpObjectId, int vrpObjectType, int vrpProgramId)
        {
            // Only active links are returned, so deactivated ones are not found again.
            return DynamicQueryBuilder.CreateLoadQuery()
                .Where(x => x.ObjectId, vrpObjectId)
                .Where(x => x.ObjectType, vrpObjectType)
                .Where(x => x.ProgramId, vrpProgramId)
                .Where(x => x.Active, true)
                .ExecuteScript(vrpConnection);
        }
    }
}
