/*
 * Adds a file to a repository with a nullable id and returns a bool.
 */
namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public interface I_RepositoryFileAdder
    {
        bool AddFileToRepository(int? vrpRepositoryId);
    }
}
