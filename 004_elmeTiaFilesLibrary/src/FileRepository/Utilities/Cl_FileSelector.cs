using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Klasa wybierająca plik
    /// </summary>
    public class Cl_FileSelector : I_FileSelector
    {
        #region Implementation of I_FileSelector

        /// <summary>
        /// Zwraca ścieżkę do pojedynczego wybranego w okienku da wybrania pliku pliku
        /// </summary>
        /// <returns>Ścieżka pliku</returns>
        public string SelectFilePath()
        {
            // With multiselect off, FileNames holds one path. Cancel throws rather than yielding
            // null.
            return SelectFiles(false).SingleOrDefault();
        }

        /// <summary>
        /// Zwraca ścieżki do plików wybranych w okienku do wybrania plików
        /// </summary>
        /// <returns>Ścieżki plików</returns>
        public IEnumerable<string> SelectFilesPaths()
        {
            return SelectFiles(true);
        }

        private IEnumerable<string> SelectFiles(bool vrpMultiselect)
        {
            using (var _OpenFileDialog = new OpenFileDialog())
            {
                _OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                _OpenFileDialog.Multiselect = vrpMultiselect;
                if (_OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Copied to a list while the dialog is still alive, before it is disposed.
                    return _OpenFileDialog.FileNames.ToList();
                }
                // Callers must catch this to treat cancel as "nothing chosen".
                throw new InvalidOperationException("Nie wybrano pliku do zapisu");
            }
        }

        #endregion
    }
}
