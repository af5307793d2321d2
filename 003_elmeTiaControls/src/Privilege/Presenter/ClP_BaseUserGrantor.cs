using elmeTia.Controls.Privilege.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Interface;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Controls.Privilege.Presenter
{
    /// <summary>
    /// Bazowa klasa prezentera kontrolek użytkowników.
    /// </summary>
    public abstract class ClP_BaseUserGrantor : ClP_BaseGrantor
    {
        #region Zmienne lokalne.

        /// <summary>
        /// Zmienna przechowująca komponent formularza edycji uprawnień.
        /// </summary>
        protected readonly I_BaseUserGrantor vrcView;

        #endregion

        #region Właściwości.

        /// <summary>
        /// Zmienna przechowująca obiekt ładujący użytkowników.
        /// </summary>
        public I_UsersLoader UsersLoader { protected get; set; }

        #endregion

        #region Funkcje abstrakcyjne.

        /// <summary>
        /// Metoda dodająca użytkowników do uprawnień/ról.
        /// </summary>
        /// <param name="vrpUsersToAdd">Użytkownicy do dodania.</param>
        protected abstract void AddUsers(IEnumerable<I_User> vrpUsersToAdd);

        /// <summary>
        /// Metoda usuwająca użytkowników z uprawnień/ról.
        /// </summary>
        /// <param name="vrpUsersToRemove">Użytkownicy do usunięcia.</param>
        protected abstract void RemoveUsers(IEnumerable<I_User> vrpUsersToRemove);

        #endregion

        /// <summary>
        /// Konstruuje obiekt klasy <see cref="ClP_BaseUserGrantor"/> na podstawie przekazanch parametrów - <paramref name="vrpCommon"/>
        /// i <paramref name="vrcView"/>.
        /// </summary>
        /// <param name="vrcView">Edytor uprawnień.</param>
        /// <param name="vrpCommon">Menadżer common.</param>
        public ClP_BaseUserGrantor(I_BaseUserGrantor vrcView, I_Common vrpCommon) : base(vrpCommon)
        {
            this.vrcView = vrcView;
            // This is the default user source. It is public settable, so it can be replaced before
            // LoadDataSources runs.
            UsersLoader = new ClM_ElmeTiaUser();
        }

        #region Publiczne metody.

        /// <see cref="ClP_BaseGrantor.LoadDataSources"/>
        public override void LoadDataSources()
        {
            base.LoadDataSources();
            RefreshUsers();
        }

        /// <see cref="ClP_BaseGrantor.Add"/>
        public override void Add()
        {
            // The selection is copied into a list first, so later view updates do not change the
            // set being processed.
            List<I_User> vrlUsersToAdd = View.FocusedUsersWithoutPrivilege.ToList();
            AddUsers(vrlUsersToAdd);
        }

        /// <see cref="ClP_BaseGrantor.AddAll"/>
        public override void AddAll()
        {
            AddUsers(View.UsersWithoutPrivilege.ToList());
        }

        /// <see cref="ClP_BaseGrantor.Remove"/>
        public override void Remove()
        {
            List<I_User> vrlUsersToRemove = View.FocusedUsersWithPrivilege.ToList();
            RemoveUsers(vrlUsersToRemove);
        }

        /// <see cref="ClP_BaseGrantor.RemoveAll"/>
        public override void RemoveAll()
        {
            RemoveUsers(View.UsersWithPrivilege.ToList());
        }

        #endregion

        #region Właściwości.

        /// <summary>
        /// Zmienna przechowująca komponent formularza edycji uprawnień.
        /// </summary>
        private I_BaseUserGrantor View { get { return vrcView; } }

        #endregion
    }
}
