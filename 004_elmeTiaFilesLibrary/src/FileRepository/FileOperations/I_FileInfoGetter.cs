/*
 * Builds a simple file description from a path.
 */
using elmeTia.FilesLibrary.FileRepository.DragDrop;

namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public interface I_FileInfoGetter
    {
        I_FileInfoSimple GetFileInfo(string vrpPath);
    }
}
