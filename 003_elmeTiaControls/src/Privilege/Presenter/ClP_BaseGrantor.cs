using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Interface;

namespace elmeTia.Controls.Privilege.Presenter
{
    /// <summary>
    /// Bazowa klasa prezentera kontrolek ról i uprawnień.
    /// </summary>
    public abstract class ClP_BaseGrantor
    {
        #region Zmienne lokalne.

        /// <summary>
        /// Menadżer common.
        /// </summary>
        protected readonly I_Common vrcCommon;

        #endregion

        #region Właściwości.

        /// <summary>
        /// Zmienna przechowująca menadżera uprawnień.
        /// </summary>
        public I_PrivilegeManager PrivilegeManager { protected get; set; }

        #endregion

        #region Funkcje abstrakcyjne.

        /// <summary>
        /// Metoda zapisuje edytowane informacje.
        /// </summary>
        public abstract void Save();

        /// <summary>
        /// Metoda odświeża informacje o użytkownikach.
        /// </summary>
        public abstract void RefreshUsers();

        /// <summary>
        /// Metoda dodaje wybranych użytkowników z prawej listy do lewej listy.
        /// </summary>
        public abstract void Add();

        /// <summary>
        /// Metoda dodaje wszystkich użytkowników z prawej listy do lewej listy.
        /// </summary>
        public abstract void AddAll();

        /// <summary>
        /// Metoda usuwa wybranych użytkowników z lewej listy.
        /// </summary>
        public abstract void Remove();

        /// <summary>
        /// Metoda usuwa wszystkich użytkowników z lewej listy.
        /// </summary>
        public abstract void RemoveAll();

        #endregion

        /// <summary>
        /// Konstruuje obiekt klasy <see cref="ClP_BaseGrantor"/> na podstawie przekazanch parametrów - <paramref name="vrpCommon"/>.
        /// </summary>
        /// <param name="vrpCommon">Menadżer common.</param>
        public ClP_BaseGrantor(I_Common vrpCommon)
        {
            vrcCommon = vrpCommon;
        }

        #region Funkcje wirtualne.

        /// <summary>
        /// Metoda przygotowuje dane do wyświetlenia w kontrolkach.
        /// </summary>
        public virtual void LoadDataSources()
        {
            // PrivilegeManager has to be assigned before this is called, because only the
            // constructor sets vrcCommon.
            PrivilegeManager.ReloadPrivileges();
        }

        /// <summary>
        /// Metoda wywoływana po zamknięciu.
        /// </summary>
        public virtual void OnClosed()
        {
            // Privileges are reloaded on close as well as on load, so that changes saved, or left
            // unsaved, in this editor do not leave the manager with stale data.
            PrivilegeManager.ReloadPrivileges();
        }

        #endregion
    }
}
