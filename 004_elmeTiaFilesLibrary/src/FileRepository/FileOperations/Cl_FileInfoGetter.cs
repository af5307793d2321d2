/*
 * Reads a file's name, extension and byte length from disk into a simple file-info object together
 * with the given path, and throws ArgumentException when no file exists there.
 */
using System;
using System.IO;

using elmeTia.FilesLibrary.FileRepository.DragDrop;

namespace elmeTia.FilesLibrary.FileRepository.FileOperations
{
    public class Cl_FileInfoGetter : I_FileInfoGetter
    {
        public I_FileInfoSimple GetFileInfo(string vrpPath)
        {
            var vrlFileInfo = new FileInfo(vrpPath);
            if (vrlFileInfo.Exists)
            {
                return new Cl_FileInfoSimple(vrlFileInfo.Name, vrlFileInfo.Extension, vrlFileInfo.Length, vrpPath);
            }
            throw new ArgumentException("Nie można odnaleźć wskazanego pliku");
        }
    }
}
