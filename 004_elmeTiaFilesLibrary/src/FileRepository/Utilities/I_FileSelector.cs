/*
 * Returns either one chosen file path or a sequence of several chosen paths.
 */
using System.Collections.Generic;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
  public interface I_FileSelector
  {
    string SelectFilePath();
    IEnumerable<string> SelectFilesPaths();
  }
}
