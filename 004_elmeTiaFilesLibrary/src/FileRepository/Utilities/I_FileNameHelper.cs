/*
 * Builds a file name from a name and an extension, either without the extension or with it.
 */
namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
  public interface I_FileNameHelper
  {
    string GetFileNameWithoutExtension(string vrpName, string vrpExtension);
    string GetFileNameWithExtension(string vrpName, string vrpExtension);
  }
}
