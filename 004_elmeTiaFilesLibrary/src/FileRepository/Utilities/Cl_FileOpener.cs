/*
 * Writes file bytes to a temporary folder of its own and then starts the written file as a new
 * process. The constructor fixes both paths: the temp folder, then elmeTia, then a new Guid, then
 * the name with its extension. OpenFileFromRepository and OpenFileFromTemp write the bytes and
 * start the process; GetFileDataFromTemp reads the file back from the same path, so changes made
 * to the temp copy can be read. DeleteFile and DeleteDirectory clean up and hide any errors.
 */
using elmeTia.FilesLibrary.FileRepository.FileOperations;
using System;
using System.Diagnostics;
using System.IO;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Otwieracz plików
    /// </summary>
    public class Cl_FileOpener
    {
        private readonly byte[] vrcFileData;
        private readonly string vrcPath;
        private readonly string vrcDirectoryPath;

        /// <summary>
        /// Otwieracz plików
        /// </summary>
        /// <param name="vrpFileName">Nazwa pliku</param>
        /// <param name="vrpExtension">Rozszerzenie pliku</param>
        /// <param name="vrpFileData">Zawartość pliku</param>
        public Cl_FileOpener(string vrpFileName, string vrpExtension, byte[] vrpFileData)
        {
            vrcFileData = vrpFileData;
            // Path.GetTempPath ends with a separator, so no backslash is added before elmeTia; the
            // new Guid gives each instance its own folder, so two files with the same name never
            // collide.
            vrcDirectoryPath = string.Format(@"{0}elmeTia\{1}\", Path.GetTempPath(), Guid.NewGuid());
            vrcPath = string.Format(@"{0}{1}", vrcDirectoryPath, new Cl_FileNameHelper().GetFileNameWithExtension(vrpFileName, vrpExtension));
        }

        /// <summary>
        /// Otwiera plik w przeglądarce z repozytorium
        /// </summary>
        public void OpenFileFromRepository()
        {
            var _Directory = new DirectoryInfo(vrcDirectoryPath);
            // A folder that already exists, as on a second call on the same instance, has its old
            // copy removed before it is rewritten; otherwise the folder is created so the save has
            // somewhere to go.
            if (_Directory.Exists)
            {
                DeleteFile();
            }
            else
            {
                _Directory.Create();
            }
            // The bytes must be on disk before the process is started with this path.
            GetFileOnDriveSaver().SaveFileOnDrive(vrcPath, vrcFileData);
            OpenNewProcess();
        }

        /// <summary>
        /// Zwraca zapisującego pliki na dysk
        /// </summary>
        /// <returns>Zapisujący pliki na dysk</returns>
        protected virtual I_FileOnDriveSaver GetFileOnDriveSaver()
        {
            return new Cl_FileOnDriveSaver();
        }

        private void OpenNewProcess()
        {
            var _StartInfo = new ProcessStartInfo(vrcPath);
            var _Process = new Process {StartInfo = _StartInfo, EnableRaisingEvents = true};
            _Process.Start();
        }

        /// <summary>
        /// Zwraca zawartość pliku tymczasowego
        /// </summary>
        /// <returns>Zawartość pliku tymczasowego</returns>
        public byte[] GetFileDataFromTemp()
        {
            // Reads the current content of the temp copy; FileMode.Open throws if the file has not
            // been written or was deleted.
            return new Cl_FileLoader().LoadFileFromDirectory(vrcPath);
        }

        /// <summary>
        /// Otwiera plik w przeglądarce z katalogu tymczasowego
        /// </summary>
        public void OpenFileFromTemp()
        {
            try
            {
                // An existing temp copy is opened as it is, so changes already made to it are not
                // overwritten with the bytes held in this instance.
                if (File.Exists(vrcPath))
                {
                    OpenNewProcess();
                }
                else
                {
                    GetFileOnDriveSaver().SaveFileOnDrive(vrcPath, vrcFileData);
                    OpenNewProcess();
                }
            }
            catch (Exception _Exception)
            {
                // The exception is logged and then rethrown with its stack trace kept, so callers
                // still see the failure.
                Cl_Log.Log.HandleException(_Exception);
                throw;
            }
        }

        /// <summary>
        /// Usuwa folder z plikiem
        /// </summary>
        public void DeleteDirectory()
        {
            try
            {
                if (Directory.Exists(vrcDirectoryPath))
                {
                    // The file is removed first because Directory.Delete without the recursive
                    // flag fails on a folder that is not empty; any failure here is silently
                    // ignored.
                    DeleteFile();
                    Directory.Delete(vrcDirectoryPath);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Usuwa plik
        /// </summary>
        public void DeleteFile()
        {
            try
            {
                if (File.Exists(vrcPath))
                {
                    // A failure, for example a file still held by the program that opened it, is
                    // swallowed, so the file can stay on disk.
                    File.Delete(vrcPath);
                }
            }
            catch
            {
            }
        }
    }
}
