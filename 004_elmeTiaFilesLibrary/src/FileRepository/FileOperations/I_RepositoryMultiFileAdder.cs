/*
 * Adds several files to a repository with a nullable id and returns a bool.
 */
namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public interface I_RepositoryMultiFileAdder
    {
        bool AddFilesToRepository(int? vrpRepositoryId);
    }
}
