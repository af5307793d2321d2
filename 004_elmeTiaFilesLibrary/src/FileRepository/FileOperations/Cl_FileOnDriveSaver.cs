/*
 * Writes a byte array to the given path, creating the file or overwriting an existing one, and the
 * using block closes the stream afterwards.
 */
using System.IO;

namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public class Cl_FileOnDriveSaver : I_FileOnDriveSaver
    {
        public void SaveFileOnDrive(string vrpPath, byte[] vrpData)
        {
            using (var vrlFileStream = new FileStream(vrpPath, FileMode.Create, FileAccess.Write))
            {
                vrlFileStream.Write(vrpData, 0, vrpData.Length);
            }
        }
    }
}
