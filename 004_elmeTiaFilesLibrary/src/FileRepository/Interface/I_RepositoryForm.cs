/*
 * An entity form for one repository. It exposes the repository entity, its repository connection
 * and the shared Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_RepositoryForm : I_EntityBaseForm
  {
    I_Common Common { get; }
    ClE_Repository Repository { get; }
    Cl_RepositoryConnection Connection { get; }
  }
}
