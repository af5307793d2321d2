/*
 * Loads the file view rows for one repository. The repository id is nullable, and the manager
 * receives it as given.
 */
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;
using System.Collections.Generic;

namespace elmeTia.FilesLibrary.FileRepository.FileSelector.Business
{
  public interface I_RepoFileViewManager
  {
    IEnumerable<Cl_RepoFileView> LoadRepoFileViewList(
      int? vrpRepositoryId);
  }
}
