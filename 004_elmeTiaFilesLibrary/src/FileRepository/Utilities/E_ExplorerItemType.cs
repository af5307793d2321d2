/*
 * Tells directory items from file items. Numbering starts at 1, so a default value of 0 matches
 * neither name.
 */
namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
  public enum E_ExplorerItemType
  {
    Directory = 1,
    File = 2
  }
}
