using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.View;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.RepoFileOperations
{
    /// <summary>
    /// Operator otwarcia pliku repozytorium
    /// </summary>
    public class Cl_RepoFileOpener : I_RepoFileOpener
    {
        #region Implementation of I_RepoFileOpener

        /// <summary>
        /// Otwiera plik
        /// </summary>
        /// <param name="vrpConnection">Połączenie z bazą danych</param>
        /// <param name="vrpRepoFile">Plik repozytorium</param>
        /// <param name="vrpCommon">Wspólne właściwości dla aplikacji</param>
        public virtual void OpenRepoFile(Cl_RepositoryConnection vrpConnection, ClE_RepoFile vrpRepoFile, I_Common vrpCommon)
        {
            // Modal. The form gets the data id separately and does the work itself, and it is
            // disposed after it closes.
            using (var _FileSaver = new Frm_FileSaver(vrpConnection, vrpRepoFile, vrpRepoFile.RepoFileDataId, vrpCommon))
            {
                _FileSaver.ShowDialog();
            }
        }

        #endregion
    }
}
