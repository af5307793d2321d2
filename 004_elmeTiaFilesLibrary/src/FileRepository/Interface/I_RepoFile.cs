/*
 * A list of repository files that also reports the current nullable repository id. Its connection
 * can be replaced through SetConnection, and it exposes a Control as ViewContol.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;
using System.Windows.Forms;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_RepoFile : I_BaseList<ClE_RepoFile>, I_RepositoryAssignable, I_FileStreamConnectionAssignable
  {
    I_Common Common { get; }
    Control ViewContol { get; }  
  }
}
