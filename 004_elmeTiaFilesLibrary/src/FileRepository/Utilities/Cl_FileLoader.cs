/*
 * Reads a whole file into a byte array by copying its stream into a MemoryStream in chunks of 16
 * KB.
 */
using System.IO;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Czytnik plików
    /// </summary>
    public class Cl_FileLoader
    {
        /// <summary>
        /// Zwraca zawartość pliku pod zadanym adresem
        /// </summary>
        /// <param name="vrpDirectory">Ścieżka pliku</param>
        /// <returns>Zawartość pliku</returns>
        public byte[] LoadFileFromDirectory(string vrpDirectory)
        {
            // 16 * 1024 = 16384 bytes per read; the size changes only how many reads are made, not
            // the result.
            var _Buffer = new byte[16 * 1024];
            using (var _InputStream = new FileStream(vrpDirectory, FileMode.Open, FileAccess.Read))
            {
                using (var _MemoryStream = new MemoryStream())
                {
                    int _BytesRead;
                    // Read returns 0 only at the end of the stream, and only _BytesRead bytes are
                    // written because the last chunk is usually partial.
                    while ((_BytesRead = _InputStream.Read(_Buffer, 0, _Buffer.Length)) > 0)
                    {
                        _MemoryStream.Write(_Buffer, 0, _BytesRead);
                    }

                    return _MemoryStream.ToArray();
                }
            }
        }
    }
}
