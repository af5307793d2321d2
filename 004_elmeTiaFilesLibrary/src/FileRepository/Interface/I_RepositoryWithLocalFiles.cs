/*
 * A base form that adds only the shared Common object to the members of I_BaseForm.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_RepositoryWithLocalFiles : I_BaseForm
  {
    I_Common Common { get; }
  }
}
