/*
 * Asks the user for a save path through a SaveFileDialog and returns the chosen full path. The
 * dialog is pre-filled with the file name plus its extension and filtered to that extension.
 * Cancelling throws InvalidOperationException, so callers must treat that exception as the user's
 * cancel.
 */
using System;
using System.Windows.Forms;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Klasa wybierająca ścieżkę zapisu pliku
    /// </summary>
    public class Cl_FileDestinationSelector : I_FileDestinationSelector
    {
        #region Implementation of I_FileDestinationSelector

        /// <summary>
        /// Zwraca ścieżkę do zapisu pliku
        /// </summary>
        /// <param name="vrpFileName">Nazwa pliku</param>
        /// <param name="vrpExtension">Rozszerzenie pliku</param>
        /// <returns>Ścieżka zapisu pliku</returns>
        public string SelectDirectory(string vrpFileName, string vrpExtension)
        {
            using (var _SaveFileDialog = new SaveFileDialog())
            {
                _SaveFileDialog.Title = "Zapisz plik";
                // The extension is appended only when the name does not already end with it, e.g.
                // "report" and "pdf" give "report.pdf", while "report.pdf" and ".pdf" stay
                // "report.pdf".
                _SaveFileDialog.FileName = new Cl_FileNameHelper().GetFileNameWithExtension(vrpFileName, vrpExtension);
                _SaveFileDialog.Filter = GetFilterText(vrpExtension);
                _SaveFileDialog.RestoreDirectory = true;

                if (_SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    return _SaveFileDialog.FileName;
                }
                // Any result other than OK, such as Cancel, ends in this exception instead of a
                // null or empty path.
                throw new InvalidOperationException("Anulowano zapis pliku");
            }
        }

        private static string GetFilterText(string vrpExtension)
        {
            // An empty extension shows all files; otherwise, e.g. ".pdf" gives the filter "Pliki
            // .pdf (*.pdf)|*.pdf".
            if (vrpExtension == string.Empty)
            {
                return string.Format(@"Wszystkie pliki (*.*)|*.*");
            }
            return string.Format(@"Pliki {0} (*{0})|*{0}", vrpExtension);
        }

        #endregion
    }
}
