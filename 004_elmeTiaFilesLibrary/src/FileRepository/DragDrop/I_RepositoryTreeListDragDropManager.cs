/*
 * Drag-and-drop manager that is given a DevExpress tree list to work on.
 */
using DevExpress.XtraTreeList;

namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public interface I_RepositoryTreeListDragDropManager : I_RepositoryDragDropManager
    {
        void AssignTreeList(TreeList vrpTreeList);
    }
}
