using System;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Klasa pomocnicza do pracy z nazwami plików
    /// </summary>
    public class Cl_FileNameHelper : I_FileNameHelper
    {
        #region Implementation of I_FileNameHelper

        /// <summary>
        /// Zwraca nazwę pliku bez rozszerzenia
        /// </summary>
        /// <param name="vrpName">Nazwa pliku</param>
        /// <param name="vrpExtension">Rozszerzenie pliku</param>
        /// <returns>Nazwa pliku bez rozszerzenia</returns>
        public string GetFileNameWithoutExtension(string vrpName, string vrpExtension)
        {
            // A null extension counts as empty, so the name comes back unchanged. vrpName must not
            // be null.
            var ValidExtension = GetValidExtension(vrpExtension ?? string.Empty);
            if (ValidExtension != string.Empty && vrpName.EndsWith(ValidExtension))
            {
                // Example: ("report.pdf", "pdf") gives "report". ("report", ".pdf") gives
                // "report".
                return vrpName.Substring(0, vrpName.LastIndexOf(ValidExtension, StringComparison.Ordinal));
            }
            return vrpName;
        }

        /// <summary>
        /// Zwraca nazwę pliku z rozszerzeniem
        /// </summary>
        /// <param name="vrpName">Nazwa pliku</param>
        /// <param name="vrpExtension">Rozszerzenie pliku</param>
        /// <returns>Nazwa pliku z rozszerzeniem</returns>
        public string GetFileNameWithExtension(string vrpName, string vrpExtension)
        {
            var ValidExtension = GetValidExtension(vrpExtension ?? string.Empty);
            if (ValidExtension != string.Empty && vrpName.EndsWith(ValidExtension))
            {
                // Example: ("report.pdf", "pdf") gives "report.pdf", so the extension is never
                // doubled.
                return vrpName;
            }
            // Example: ("report", "pdf") gives "report.pdf". With an empty extension the name is
            // returned as is.
            return vrpName + ValidExtension;
        }

        /// <summary>
        /// Adds a leading dot when it is missing. An empty string stays empty.
        /// </summary>
        private string GetValidExtension(string vrpExtension)
        {
            if (vrpExtension != string.Empty)
            {
                if (!vrpExtension.StartsWith("."))
                {
                    return "." + vrpExtension;
                }
                return vrpExtension;
            }
            return vrpExtension;
        }

        #endregion
    }
}
