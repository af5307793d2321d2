/*
 * Exposes the id of the current repository, which may be null.
 */
namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
  public interface I_RepositoryAssignable
  {
    int? CurrentRepository { get; }
  }
}
