/*
 * Moves a repository file to another repository, checks for a name clash, or moves it and creates
 * a new version.
 */
namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public interface I_MoveFileToAnotherRepositoryHelper
    {
        void MoveFile(int? vrpRepositoryId, int vrpRepoFileId);
        bool IsFileInRepository(int? vrpRepositoryId, string vrpRepoFileName, string vrpExtension);
        void MoveFileAndCreateNewVersion(int? vrpRepositoryId, int vrpRepoFileId);
    }
}
