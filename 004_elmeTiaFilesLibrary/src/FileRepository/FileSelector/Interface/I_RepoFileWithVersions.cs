/*
 * A list of repository file views tied to a nullable repository id. It also exposes the shared
 * Common object and the repository connection that it works through.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;
using elmeTia.Utilities;
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileSelector.Interface
{
  public interface I_RepoFileWithVersions : I_BaseList<Cl_RepoFileView>
  {
    int? RepositoryId { get; }
    I_Common Common { get; }
    Cl_RepositoryConnection Connection { get; }
  }
}
