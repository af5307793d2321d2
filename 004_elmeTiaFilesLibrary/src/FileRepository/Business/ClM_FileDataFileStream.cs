/*
 * Does the same Guid-keyed content storage as ClM_FileData, but against the tb_fre_DataFileStream
 * table with alias fdf. Both classes implement I_FileDataManager, so code that holds only that
 * interface, such as the disable path of ClM_RepoFile, works with either one. Public methods take
 * a connection from the shared repository connection and pass it to the SqlConnection overloads.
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
    public class ClM_FileDataFileStream : ClM_BaseFileRepositoryManager<ClE_FileData>, I_FileDataManager
    {
        public ClM_FileDataFileStream(Cl_RepositoryConnection vrpConnection)
            : base(vrpConnection)
        {
        }

        protected override Cl_DynamicQueryBuilder<ClE_FileData> GetDynamicQueryBuilder()
        {
            // Only the table name and alias differ from ClM_FileData; the Guid and Data columns
            // are mapped the same way, so both managers read and write the same ClE_FileData
            // shape.
            return new Cl_DynamicQueryCreator<ClE_FileData>("tb_fre_DataFileStream", "fdf")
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
            // Returns null when no row has the Guid, so callers can skip the delete; more than one
            // matching row makes SingleOrDefault throw.
            return DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Guid, vrpRepoFileDataId).ExecuteScript(vrpConnection)
                .SingleOrDefault();
        }
    }
}
