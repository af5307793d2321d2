/*
 * Read-only description of a file: name, extension, size and directory.
 */
namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public interface I_FileInfoSimple
    {
        string Name { get; }
        string Extension { get; }
        long Size { get; }
        string Directory { get; }
    }
}
