/*
 * Exposes the current repository connection and lets a caller replace it through SetConnection.
 */
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_FileStreamConnectionAssignable
  {
    Cl_RepositoryConnection Connection { get; }
    void SetConnection(Cl_RepositoryConnection vrpConnection);
  }
}
