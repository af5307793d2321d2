/*
 * Checks whether a name and extension already exist in a repository, and saves a file as a new
 * item or a version.
 */
namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
  public interface I_AddFileToRepositoryHelper
  {
    bool IsFileInRepository(int? vrpRepositoryId, string vrpFileName, string vrpExtension);
    void SaveNewItemToRepository(int? vrpRepositoryId, I_FileInfoSimple vrpItem);
    void SaveFileVersionToRepository(int? vrpRepositoryId, int vrpRepoFileId, I_FileInfoSimple vrpFile);
  }
}
