/*
 * Base class for the repository drag-drop managers. It holds the FileSaved event and raises it
 * through OnFileSaved with the target repository id, doing nothing when no handler is subscribed.
 */
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public abstract class Cl_RepositoryDragDropManagerBase
    {
        public event FileSavedHandler FileSaved;

        protected virtual void OnFileSaved(int? vrpRepository)
        {
            if (FileSaved != null)
            {
                FileSaved(new Cl_FileSavedHandlerArgs(vrpRepository));
            }
        }
    }
}
