/*
 * Asks for a target directory, given a file name and its extension.
 */
namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
  public interface I_FileDestinationSelector
  {
    string SelectDirectory(string vrpFileName, string vrpExtension);
  }
}
