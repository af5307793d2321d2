/*
 * An entity form for a single repository file. It exposes that file together with the repository
 * connection and the Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_RepoFileForm : I_EntityBaseForm
  {
    ClE_RepoFile RepoFile { get; }
    I_Common Common { get; }
    Cl_RepositoryConnection Connection { get; }
  }
}
