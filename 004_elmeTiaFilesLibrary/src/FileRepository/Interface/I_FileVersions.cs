/*
 * A list of the versions of one file, chosen by FileId. It also exposes the repository connection
 * and Common object used with that list.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_FileVersions : I_BaseList<ClE_RepoFileVersion>
  {
    I_Common Common { get; }
    int FileId { get; }
    Cl_RepositoryConnection Connection { get; }
  }
}
