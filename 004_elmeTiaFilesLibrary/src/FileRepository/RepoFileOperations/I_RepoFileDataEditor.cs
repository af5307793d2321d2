using elmeTia.FilesLibrary.FileRepository.Entity;

namespace elmeTia.FilesLibrary.FileRepository.RepoFileOperations
{
  public interface I_RepoFileDataEditor
  {
    /// <summary>
    /// Returns a bool result. The parameter is the whole ClE_RepoFile entity, not an id.
    /// </summary>
    bool EditRepoFileData(ClE_RepoFile vrpRepoFileId);    
  }
}
