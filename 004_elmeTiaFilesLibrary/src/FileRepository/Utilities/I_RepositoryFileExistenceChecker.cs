/*
 * Reports whether a repository, given by a nullable id, holds a file with the given name and
 * extension.
 */
namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
  public interface I_RepositoryFileExistenceChecker
  {
    bool IsFileInRepository(int? vrpRepositoryId, string vrpFileName,
      string vrpExtension);
  }
}
