using DevExpress.XtraGrid;
using elmeTia.FilesLibrary.FileRepository;

namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    /// <summary>
    /// Drag and drop onto a grid. AssignGrid and SetCurrentRepository set the grid and the folder
    /// that dropped files go to.
    /// </summary>
    public interface I_RepositoryGridDragDropManager : I_RepositoryDragDropManager
    {
        /// <summary>
        /// Method Assings grid to manager to work on it  
        /// </summary>
        /// <param name="vrpGrid"></param>
        void AssignGrid(GridControl vrpGrid);

        /// <summary>
        /// Holds current repository data. IF no repositoryes are there we need to selct current repository and add it to manager 
        /// </summary>
        /// <param name="vrpRepository"></param>
        void SetCurrentRepository(int? vrpRepository);
    }
}
