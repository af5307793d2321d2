/*
 * Opens a repository file through the given connection, with the Common object passed in.
 */
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.RepoFileOperations
{
  public interface I_RepoFileOpener
  {
    void OpenRepoFile(Cl_RepositoryConnection vrpConnection, 
      ClE_RepoFile vrpRepoFile, I_Common vrpCommon);
  }
}
