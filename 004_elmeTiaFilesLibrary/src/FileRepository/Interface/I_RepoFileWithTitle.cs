/*
 * A connection-assignable item that also carries a title that callers can read and write.
 */
namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_RepoFileWithTitle : I_FileStreamConnectionAssignable
  {
    string Title { get; set; }
  }
}
