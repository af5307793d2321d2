/*
 * Appends exception reports to a text file. The file is created if it is missing, and the text is
 * written in Windows code page 1250.
 */
using System.IO;
using System.Text;

namespace elmeTia.Utilities.Log.ExceptionHandler
{
    public class Cl_SimpleLogToFileHandler : I_ExceptionHandable
    {
        private readonly string vrcFilePath;
        private readonly Cl_ExceptionHelper vrlHelper = new Cl_ExceptionHelper();

        public Cl_SimpleLogToFileHandler(string vrpFilePath)
        {
            vrcFilePath = vrpFilePath;
        }

        public void HandleException(System.Exception vrpException)
        {
            using (var vlsFileStream = new FileStream(vrcFilePath, FileMode.Append))
            {
                var vlsStreamWriter = new StreamWriter(vlsFileStream, Encoding.GetEncoding(1250));

                // Each report starts with a hash separator line and the local date in the current
                // culture's general format, followed by the full exception text.
                vlsStreamWriter.Write("#########################\r\n" +
                                                  $"Date: {System.DateTime.Now:G}\r\n\r\n" +
                                                  vrlHelper.GetStringFromException(vrpException));
                vlsStreamWriter.Flush();
                vlsStreamWriter.Close();
            }
        }
    }
}
