/*
 * Repository file identified by a settable integer Id.
 */
namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public interface I_RepositoryFile
    {
        int Id { get; set; }
    }
}
