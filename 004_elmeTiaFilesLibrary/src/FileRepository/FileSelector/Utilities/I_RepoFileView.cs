/*
 * One row for a repository file or for one of its versions. It carries a selection flag that a
 * picker can set and read back.
 */
namespace elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities
{
  public interface I_RepoFileView
  {
    int Id { get; set; }
    string Name  { get; set; }
    int Version { get; set; }
    long Size { get; set; }
    bool IsFileVersion { get; set; }
    bool Selected { get; set; }
  }
}
