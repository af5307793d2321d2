/*
 * A look-up edit over repository folders. Its Connection is declared with new, so callers typed to
 * this interface see a Cl_RepositoryConnection.
 */
using elmeTia.Controls.BaseInstinctLookUp.Interface;
using elmeTia.FilesLibrary.FileRepository.Repository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.Repository.Interface
{
  public interface I_RepositoryFolderLookUpEdit : I_BaseInstinctLookUp<Cl_RepositoryFolder>
  {
    new Cl_RepositoryConnection Connection { get; }
  }
}
