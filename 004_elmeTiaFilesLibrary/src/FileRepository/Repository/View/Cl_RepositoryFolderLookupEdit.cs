using elmeTia.Controls.BaseInstinctLookUp.Presenter;
using elmeTia.Controls.BaseInstinctLookUp.View;
using elmeTia.FilesLibrary.FileRepository.Repository.Entity;
using elmeTia.FilesLibrary.FileRepository.Repository.Interface;
using elmeTia.FilesLibrary.FileRepository.Repository.Presenter;
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.Repository.View
{
    /// <summary>
    /// Folder lookup. SetConnection must be called before the presenter loads data, because the
    /// presenter builds its manager from Connection.
    /// </summary>
    public class Cl_RepositoryFolderLookUpEdit : Cl_BaseInstinctLookUp<Cl_RepositoryFolder>, I_RepositoryFolderLookUpEdit
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public Cl_RepositoryFolderLookUpEdit()
        {
            // Shown while the editor has no value.
            Properties.NullText = "<Brak katalogu>";
        }

        /// <summary>
        /// Zwraca presenter dla lookup'a katalogów repozytorium
        /// </summary>
        /// <returns>Presenter dla lookup'a katalogów repozytorium</returns>
        protected override ClP_BaseInstinctLookUp<Cl_RepositoryFolder> GetPresenter()
        {
            return new ClP_RepositoryFolderLookUpEdit(this);
        }

        #region Implementation of I_RepositoryFolderLookUpEdit

        /// <summary>
        /// Ustawia połączenie z bazą danych repozytorium
        /// </summary>
        /// <param name="vrpConnection">Połączenie z bazą danych repozytorium</param>
        public void SetConnection(Cl_RepositoryConnection vrpConnection)
        {
            Connection = vrpConnection;
        }

        /// <summary>
        /// Połączenie z bazą danych repozytorium
        /// </summary>
        public Cl_RepositoryConnection Connection { get; private set; }

        #endregion
    }
}
