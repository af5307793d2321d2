using elmeTia.Controls.BaseInstinctLookUp.Presenter;
using elmeTia.FilesLibrary.FileRepository.Repository.Business;
using elmeTia.FilesLibrary.FileRepository.Repository.Entity;
using elmeTia.FilesLibrary.FileRepository.Repository.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace elmeTia.FilesLibrary.FileRepository.Repository.Presenter
{
    /// <summary>
    /// Presenter lookup'a katalogów repozytorium
    /// </summary>
    public class ClP_RepositoryFolderLookUpEdit : ClP_BaseInstinctLookUp<Cl_RepositoryFolder>
    {
        /// <summary>
        /// Obiekt do pracy z katalogami repozytorium
        /// </summary>
        protected ClM_RepositoryFolder vrcRepositoryFolderManager;

        /// <summary>
        /// Presenter lookup'a katalogów repozytorium
        /// </summary>
        /// <param name="vrpView">Widok</param>
        public ClP_RepositoryFolderLookUpEdit(I_RepositoryFolderLookUpEdit vrpView) : base(vrpView)
        {
        }

        /// <summary>
        /// Ładuje dane rozwijanej listy
        /// </summary>
        /// <param name="vrpEditorText">Tekst edytowany w polu</param>
        /// <returns>Wszystkie dane rozwijanej listy</returns>
        protected override IEnumerable<Cl_RepositoryFolder> LoadPopupListData(string vrpEditorText)
        {
            // Fetches every folder and filters in memory on each call. Empty editor text matches
            // all folders, because IndexOf of "" returns 0.
            return
                RepositoryFolderManager.GetRepositoryFolders()
                                       .Where(x => Contains(x.Name, vrpEditorText))
                                       .ToList();
        }

        private bool Contains(string vrpMainText, string vrpInput)
        {
            // Case-insensitive substring match in the current culture, for example "dok" matches
            // "Dokumenty".
            return CultureInfo.CurrentCulture.CompareInfo.IndexOf(vrpMainText ?? string.Empty, vrpInput, CompareOptions.IgnoreCase) >= 0;
        }

        /// <summary>
        /// Ładuje dane do pola
        /// </summary>
        /// <param name="vrpId">Id wartości do załadowania</param>
        /// <returns>Dane do pola</returns>
        protected override Cl_RepositoryFolder LoadValue(int vrpId)
        {
            // Null when the procedure returns no row for vrpId.
            return RepositoryFolderManager.GetRepositoryFolders(vrpId).FirstOrDefault();
        }

        /// <summary>
        /// Zwraca właściwość po której się indeksuje
        /// </summary>
        /// <returns>Właściwość Id modelu edytora</returns>
        public override PropertyInfo GetIdProperty()
        {
            return GetProperty(x => x.Id);
        }

        /// <summary>
        /// Zwraca właściwość wyświetlaną
        /// </summary>
        /// <returns>Właściwość Name modelu edytora</returns>
        public override PropertyInfo GetDisplayProperty()
        {
            return GetProperty(x => x.Name);
        }

        /// <summary>
        /// Dodaje kolumny do pola poopup i autocomplete
        /// </summary>
        public override void AddColumns()
        {
            AddColumn("Folder", x => x.Name);
        }

        /// <summary>
        /// Otwiera formę z listą słowników lookupa
        /// </summary>
        /// <returns>Id zaznaczonego modelu edytora</returns>
        public override int? OpenFormList()
        {
            // There is no list form, so null means no selection.
            return null;
        }

        /// <summary>
        /// Zwraca obiekt do pracy z katalogami repozytorium
        /// </summary>
        protected virtual ClM_RepositoryFolder RepositoryFolderManager
        {
            get
            {
                // A derived class can preset vrcRepositoryFolderManager. Otherwise a manager is
                // built from the view's connection on each access.
                if (vrcRepositoryFolderManager == null)
                {
                    return new ClM_RepositoryFolder(View.Connection);
                }
                return vrcRepositoryFolderManager;
            }
        }

        private I_RepositoryFolderLookUpEdit View { get { return vrcView as I_RepositoryFolderLookUpEdit; } }
    }
}
