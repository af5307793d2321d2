using System;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Argumenty obsługi zapisanego pliku
    /// </summary>
    public class Cl_FileSavedHandlerArgs : EventArgs
    {
        /// <summary>
        /// Argumenty obsługi zapisanego pliku
        /// </summary>
        /// <param name="vrpRepository">Opcjonalne repozytorium</param>
        public Cl_FileSavedHandlerArgs(int? vrpRepository)
        {
            // Null means no repository was given.
            Repository = vrpRepository;
        }

        /// <summary>
        /// Opcjonalne repozytorium
        /// </summary>
        public int? Repository { get; private set; }
    }
}
