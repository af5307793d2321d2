/*
 * Immutable holder for one chosen file's name, extension, size and directory. The directory is
 * what Cl_AddMultiFileToRepositoryHelper.CreateFileData loads the content from.
 */
namespace elmeTia.FilesLibrary.FileRepository.DragDrop
{
    public class Cl_FileInfoSimple : I_FileInfoSimple
    {
        public Cl_FileInfoSimple(string vrpName, string vrpExtension, long vrpSize, string vrpDirectory)
        {
            this.Name = vrpName;

            this.Size = vrpSize;

            this.Directory = vrpDirectory;

            this.Extension = vrpExtension;
        }

        public string Name { get; private set; }

        public string Extension { get; private set; }

        public long Size { get; private set; }

        public string Directory { get; private set; }
    }
}
