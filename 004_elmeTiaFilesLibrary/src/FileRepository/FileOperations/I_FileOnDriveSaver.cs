/*
 * Writes a byte array to a file at the given path.
 */
namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public interface I_FileOnDriveSaver
    {
        void SaveFileOnDrive(string vrpPath, byte[] vrpData);
    }
}
