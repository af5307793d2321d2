/*
 * Pairs a file data id with that data, held as a string.
 */
namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_FileStreamData
  {
    int FileDataId { get; set; }
    string FileData { get; set; }
  }
}
