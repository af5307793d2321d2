/*
 * Stores and reads file content rows keyed by Guid in the tb_fre_Data table, through the dynamic
 * query builder. Each public call takes a connection from the shared repository connection and
 * hands it to the overload that accepts an explicit SqlConnection. That overload lets callers such
 * as ClM_RepoFile run content lookups and deletes on a connection they already hold.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities.DynamicQueryCreator;

namespace elmeTia.FilesLibrary.FileRepository.Business
{
    public class ClM_FileData : ClM_BaseFileRepositoryManager<ClE_FileData>, I_FileDataManager
    {
        public ClM_FileData(Cl_RepositoryConnection vrpConnection)
            : base(vrpConnection)
        {
        }

        protected override Cl_DynamicQueryBuilder<ClE_FileData> GetDynamicQueryBuilder()
        {
            // Guid is both the primary key and the identity column, and Data is the only other
            // mapped column, so each row is one Guid with its content.
            return new Cl_DynamicQueryCreator<ClE_FileData>("tb_fre_Data","fd")
                .AddColumn(x => x.Guid)
                .AsPrimaryKey()
                .AsIdentity()
                .EndCreateColumn()
                .AddColumn(x => x.Data)
                .EndCreateColumn()
                .GetDynamicQuery();
        }

        public override void Delete(ClE_FileData vrpObject)
        {
            Delete(vrcConnection.GetConnection(), vrpObject);
        }

        public override void Save(ClE_FileData vrpObject)
        {
            Save(vrcConnection.GetConnection(), vrpObject);
        }

        public ClE_FileData GetDataByGuid(Guid vrpRepoFileDataId)
        {
            return GetDataByGuid(vrcConnection.GetConnection(), vrpRepoFileDataId);
        }

        public ClE_FileData GetDataByGuid(SqlConnection vrpConnection, Guid vrpRepoFileDataId)
        {
            // SingleOrDefault gives null when no row has the Guid, and callers check for that
            // before deleting; several rows with the same Guid make it throw.
            return DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Guid, vrpRepoFileDataId).ExecuteScript(vrpConnection)
                .SingleOrDefault();
        }
    }
}
