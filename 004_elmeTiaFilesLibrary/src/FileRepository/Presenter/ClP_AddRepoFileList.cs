using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.Interface;

namespace elmeTia.FilesLibrary.FileRepository.Presenter
{
    /// <summary>
    /// Presenter listy plików do dodania do repozytorium
    /// </summary>
    public class ClP_AddRepoFileList : ClP_BaseListGeneric<ClE_RepoFile>
    {
        /// <summary>
        /// Presenter listy plików do dodania do repozytorium
        /// </summary>
        /// <param name="vrpView">Widok</param>
        public ClP_AddRepoFileList(I_AddRepoFileList vrpView) : base(vrpView)
        {
        }

        #region Overrides of ClP_BaseListGeneric<ClE_Dependant>

        /// <summary>
        /// Dodaje obiekt
        /// </summary>
        /// <returns>Informacja, czy operacja się powiodła</returns>
        public override bool Add()
        {
            // Returns false without changing anything, so the list reports no add.
            return false;
        }

        /// <summary>
        /// Edytuje obiekt
        /// </summary>
        /// <param name="vrpChoosedObject">Wybrany obiekt</param>
        /// <returns>Informacja, czy operacja się powiodła</returns>
        public override bool Edit(ClE_RepoFile vrpChoosedObject)
        {
            // Returns false, so no edit is reported.
            return false;
        }

        /// <summary>
        /// Usuwa obiekt
        /// </summary>
        /// <param name="vrpChoosedObject">Wybrany obiekt</param>
        /// <returns>Informacja, czy operacja się powiodła</returns>
        public override bool Remove(ClE_RepoFile vrpChoosedObject)
        {
            // Returns false, so no removal is reported.
            return false;
        }

        /// <summary>
        /// Ładuje źródło danych
        /// </summary>
        protected override void LoadDataSource()
        {
            // The list is filled by its form (ClP_AddRepoFileListForm), so there is nothing to load.
        }

        #endregion
    }
}
