/*
 * Simple file description that also says whether it may be dropped.
 */
namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public interface I_RepositoryItemDragDroppable : I_FileInfoSimple
    {
        bool AllowDrop { get; }
    }
}
