/*
 * Lets a caller pick several repository files and returns the picked file views.
 */
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;
using System.Collections.Generic;

namespace elmeTia.FilesLibrary.FileRepository.FileSelector
{
  public interface I_MultiFileSelector
  {
    IEnumerable<I_RepoFileView> SelectFiles();
  }
}
