/*
 * Selects one file and returns it as an I_RepoFileView.
 */
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileSelector
{
  public interface I_FileSelector
  {
    I_RepoFileView SelectFile();
  }
}
