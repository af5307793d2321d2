/*
 * Manages repository rows in tb_fre_Repository through the base manager's dynamic query builder.
 * Repositories form a tree through ParentId; the list and child lookups see only active rows,
 * while loading by id ignores Active. The path and attached-file checks walk that tree
 * recursively. Disabling a repository sets Active false and saves, which leaves its children
 * untouched.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities.DynamicQueryCreator;
using System.Data.SqlClient;

namespace elmeTia.FilesLibrary.FileRepository.Business
{
    public class ClM_Repository : ClM_BaseFileRepositoryManager<ClE_Repository>
    {
        public ClM_Repository(Cl_RepositoryConnection vrpConnection) : base(vrpConnection)
        {
            
        }

        protected override Cl_DynamicQueryBuilder<ClE_Repository> GetDynamicQueryBuilder()
        {
            var vrcDynamicQueryCreator = new Cl_DynamicQueryCreator<ClE_Repository>("tb_fre_Repository", "re", false);
            // Id is the identity primary key; the other mapped columns plus those added by
            // AddUserInsertColumns and AddUserUpdateColumns are what loads and saves work with.
            vrcDynamicQueryCreator.AddColumn(x => x.Id).AsIdentity().AsPrimaryKey().EndCreateColumn()
                                .AddColumn(x => x.Name).EndCreateColumn()
                                .AddColumn(x => x.Description).EndCreateColumn()
                                .AddColumn(x => x.ParentId).EndCreateColumn()
                                .AddColumn(x => x.Active).EndCreateColumn()
                                .AddUserInsertColumns().AddUserUpdateColumns();
            
            return vrcDynamicQueryCreator.GetDynamicQuery();
        }

        public IEnumerable<ClE_Repository> LoadRepositories()
        {
            return DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Active, true).ExecuteScript(vrcConnection.GetConnection());
        }

        public ClE_Repository LoadRepository(int? vrpRepositoryId)
        {
            // A null id returns null without a query. SingleOrDefault gives null for a missing row
            // and would throw if more than one row matched.
            return vrpRepositoryId == null
                       ? null
                       : DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Id, vrpRepositoryId.Value).ExecuteScript(
                           vrcConnection.GetConnection()).SingleOrDefault();
        }

        /// <summary>
        /// Builds the path from the root down by recursing on ParentId, one query per level.
        /// Example: child Reports under root Docs with separator / gives Docs/Reports, because the
        /// root clears its own separator and so no leading separator appears.
        /// </summary>
        public string GetFullRepositoryPath(int? vrpRepositoryId, string vrpSeparator)
        {
            if (vrpRepositoryId != null)
            {
              ClE_Repository vrpRepository = LoadRepository(vrpRepositoryId);
              if(vrpRepository != null)
              {
                if (vrpRepository.ParentId == null)
                  vrpSeparator = string.Empty;
                // An ancestor id with no row returns empty while this level keeps its separator,
                // so the path then starts with it, as in /Reports.
                return string.Format("{0}{1}{2}", GetFullRepositoryPath(vrpRepository.ParentId, vrpSeparator), vrpSeparator, vrpRepository.Name);
              }
              return string.Empty;
            }
            return string.Empty;
        }

        #region Gets

        public bool HasRepositoryAttachedFiles(int? vrpRepositoryId)
        {
            return HasRepositoryAttachedFiles(vrcConnection.GetConnection(), vrpRepositoryId);
        }

        protected bool HasRepositoryAttachedFiles(SqlConnection vrpConnection, int? vrpRepositoryId)
        {
            // The file manager is built from the connection wrapper field, not from vrpConnection.
            // Child ids are fetched before the repository's own file check, and Any stops at the
            // first child subtree that has files.
            var vrcRepoFileManager = new ClM_RepoFile(vrcConnection);
            IEnumerable<int> vrlChildNodes = GetRepositoryChildNodes(vrpConnection, vrpRepositoryId);
            return vrcRepoFileManager.IsAnyFileInRepository(vrpRepositoryId) ||
                   vrlChildNodes.Any(x => HasRepositoryAttachedFiles(vrpConnection, x));
        }

        protected virtual IEnumerable<int> GetRepositoryChildNodes(SqlConnection vrpConnection, int? vrpRepositoryId)
        {
            // Only active children count, so files under a disabled child repository are not found
            // by the check above.
            return
                DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Active, true).Where(x => x.ParentId,
                                                                                       vrpRepositoryId).
                    ExecuteScript(vrpConnection).Select(x => x.Id);
        }

        #endregion

        #region Updates

        public void DisableRepository(ClE_Repository vrpCurrentObject)
        {
            DisableRepository(vrcConnection.GetConnection(), vrpCurrentObject);
        }

        protected void DisableRepository(SqlConnection vrpConnection, ClE_Repository vrpCurrentObject)
        {
            // This disables the row without deleting it. LoadRepositories and
            // GetRepositoryChildNodes then skip it, but LoadRepository and path building still
            // find it.
            vrpCurrentObject.Active = false;
            Save(vrpConnection, vrpCurrentObject);
        }

        #endregion
    }
}
