/*
 * File content as read-only bytes, with an editable name, extension and description.
 */
namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager
{
  public interface I_RepoFileData
  {
    byte[] Data { get; }
    string Name { get; set; }
    string Extension { get; set; }
    string Description { get; set; }
  }
}
