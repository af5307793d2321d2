using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.FileOperations;
using elmeTia.FilesLibrary.FileRepository.View;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;
using System.Transactions;
using System.Windows.Forms;

namespace elmeTia.FilesLibrary.FileRepository.RepoFileOperations
{
    /// <summary>
    /// Operator edycji pliku repozytorium
    /// </summary>
    public class Cl_RepoFileDataEditor : I_RepoFileDataEditor
    {
        /// <summary>
        /// Wspólne właściwości dla aplikacji
        /// </summary>
        protected readonly I_Common vrcCommon;

        /// <summary>
        /// Obiekt do pracy z informacjami historycznymi plików
        /// </summary>
        protected ClM_RepoFileInfoHistory vrcFileInfoHistoryManager;

        /// <summary>
        /// Obiekt do pracy z plikami
        /// </summary>
        protected ClM_RepoFile vrcRepoFileManager;

        /// <summary>
        /// Połączenie z bazą danych
        /// </summary>
        protected readonly Cl_RepositoryConnection vrcConnection;

        /// <summary>
        /// Operator edycji pliku repozytorium
        /// </summary>
        /// <param name="vrpCommon">Wspólne właściwości dla aplikacji</param>
        /// <param name="vrpConnection">Połączenie z bazą danych</param>
        public Cl_RepoFileDataEditor(I_Common vrpCommon, Cl_RepositoryConnection vrpConnection)
        {
            vrcCommon = vrpCommon;
            vrcConnection = vrpConnection;
            InitManagers();
        }

        /// <summary>
        /// Inicjuje managery
        /// </summary>
        protected void InitManagers()
        {
            vrcFileInfoHistoryManager = new ClM_RepoFileInfoHistory(vrcConnection);
            vrcRepoFileManager = new ClM_RepoFile(vrcConnection);
        }

        /// <summary>
        /// Zwraca pobieracz kopii informacji historycznej pliku
        /// </summary>
        /// <returns>Pobieracz kopii informacji historycznej pliku</returns>
        protected virtual I_FileInfoHistoryGetter GetFileInfoHistoryGetter()
        {
            return new Cl_FileInfoHistoryGetter(vrcConnection);
        }

        /// <summary>
        /// Edytuje plik repozytorium
        /// </summary>
        public bool EditRepoFileData(ClE_RepoFile vrpRepoFile)
        {
            // Cancel returns false with no database writes.
            using (var _RepoFileForm = new Frm_RepoFileForm(vrpRepoFile, vrcCommon, vrcConnection))
            {
                if (_RepoFileForm.ShowDialog() == DialogResult.OK)
                {
                    // The history copy is saved before the file row, and both run in one
                    // TransactionScope. An exception in either skips Complete.
                    using (var _Scope = new TransactionScope())
                    {
                        // Built from vrpRepoFile after the form has closed with OK.
                        var _FileInfoHistoryCopy = GetFileInfoHistoryGetter().GetFileInfoHistory(vrpRepoFile);

                        vrcFileInfoHistoryManager.Save(_FileInfoHistoryCopy);

                        vrcRepoFileManager.Save(vrpRepoFile);

                        _Scope.Complete();
                    }
                    return true;
                }
                return false;
            }
        }
    }
}
