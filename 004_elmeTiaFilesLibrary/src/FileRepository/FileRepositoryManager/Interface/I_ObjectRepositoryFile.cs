/*
 * Base list of object repository file views that also exposes an I_Common, the identifiable object
 * whose files are listed, its integer type and the repository connection.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.DataAccess.Interface;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Interface
{
  public interface I_ObjectRepositoryFile : I_BaseList<Cl_ObjectRepositoryFileView>
  { 
    I_Common Common { get; }
    I_Identifiable<int> BaseObject { get; }
    int ObjectType { get; }
    Cl_RepositoryConnection Connection { get; }
  }
}
