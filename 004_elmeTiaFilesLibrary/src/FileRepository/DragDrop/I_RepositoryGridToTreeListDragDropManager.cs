/*
 * Drag-and-drop manager that works on a tree list and an assigned grid. Besides the base drag
 * events, it takes mouse-down and mouse-move handlers for a view.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;

namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public interface I_RepositoryGridToTreeListDragDropManager : I_RepositoryTreeListDragDropManager, I_RepositoryDragDropManager
    {

        /// <summary>
        /// Method Assinges grid to manager 
        /// </summary>
        /// <param name="vrpGrid"></param>
        void AssignGrid(GridControl vrpGrid);

        void ViewMouseDown(object sender, MouseEventArgs e);

        void ViewMouseMove(object sender, MouseEventArgs e);
    }
}
