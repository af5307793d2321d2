using elmeTia.Controls.BaseForms.Interface;
using elmeTia.FilesLibrary.FileRepository.Entity;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  /// <summary>
  /// List of the files about to be sent to the repository.
  /// </summary>
  public interface I_AddRepoFileList : I_BaseList<ClE_RepoFile>
  {
  }
}
