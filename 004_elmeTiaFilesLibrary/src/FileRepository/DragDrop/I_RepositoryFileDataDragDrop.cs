/*
 * Adds a nullable repository id, a name and an extension to a repository file.
 */
namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public interface I_RepositoryFileDataDragDrop : I_RepositoryFile 
    {
        int? RepositoryId { get; set; }
        string Name { get; set; }
        string Extension { get; set; }
    }
}
