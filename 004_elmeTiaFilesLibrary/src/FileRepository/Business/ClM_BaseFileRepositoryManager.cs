/*
 * Base class for the file-repository managers. It keeps one repository connection and sends the
 * connectionless Save and Delete overrides to the base manager's overloads that take a connection,
 * passing them the result of that connection's GetConnection.
 */
using System.Data.SqlClient;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;

namespace elmeTia.FilesLibrary.FileRepository.Business
{
    public abstract class ClM_BaseFileRepositoryManager<T> : ClM_DynamicQueryBaseManager<T>
    {
        #region Vars

        protected readonly Cl_RepositoryConnection vrcConnection;

        #endregion

        protected ClM_BaseFileRepositoryManager(Cl_RepositoryConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }

        public override void Save(T vrpObject)
        {
            Save(vrcConnection.GetConnection(), vrpObject);
        }

        public override void Delete(T vrpObject)
        {
            Delete(vrcConnection.GetConnection(), vrpObject);
        }
    }
}
