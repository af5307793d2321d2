using System.Windows.Forms;

namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    /// <summary>
    /// Raised once a drop has been saved, so views can reload.
    /// </summary>
    public delegate void FileSavedHandler(Utilities.Cl_FileSavedHandlerArgs e);

    /// <summary>
    /// Drag handlers meant to be wired to a control's DragOver and DragDrop events.
    /// </summary>
    public interface I_RepositoryDragDropManager
    {
        /// <summary>
        /// Method prepares to save files to repository
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DragOver(object sender, DragEventArgs e);

        /// <summary>
        /// Method saves files to Repository
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DragDrop(object sender, DragEventArgs e);

        /// <summary>
        /// Informs that saving is done
        /// </summary>
        event FileSavedHandler FileSaved;
    }
}
