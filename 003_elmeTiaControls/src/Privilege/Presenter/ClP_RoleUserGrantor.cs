/*
 * Assigns users to roles by recording changes in a Cl_UserRoleMerger that LoadDataSources builds
 * from the loaded users. The base class's Add, AddAll, Remove and RemoveAll pass the chosen users
 * to AddUsers or RemoveUsers, which pair them with the roles focused in the view, update the
 * merger and redraw both user lists through RefreshUsers. Save passes the recorded changes on
 * through the merger. Until LoadDataSources runs the merger is null, so Save and RefreshUsers do
 * nothing and any add or remove must wait for it.
 */
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.Privilege.Interface;
using elmeTia.Controls.Privilege.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Entity;
using elmeTia.Utilities.User.Entity;
using elmeTia.Utilities.User.Interface;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Controls.Privilege.Presenter
{
    /// <summary>
    /// Klasa prezentera kontrolki użytkownika roli.
    /// </summary>
    public class ClP_RoleUserGrantor : ClP_BaseUserGrantor
    {
        #region Zmienne lokalne.

        /// <summary>
        /// Zmienna przechowująca merger użytkowników roli.
        /// </summary>
        protected Cl_UserRoleMerger vrcUserRoleMerger;

        #endregion

        /// <summary>
        /// Konstruuje obiekt klasy <see cref="ClP_RoleUserGrantor"/> na podstawie przekazanch parametrów - <paramref name="vrcView"/>
        /// i <paramref name="vrpCommon"/>.
        /// </summary>
        /// <param name="vrcView">Edytor uprawnień.</param>
        /// <param name="vrpCommon">Menadżer common.</param>
        public ClP_RoleUserGrantor(I_RoleUserGrantor vrcView, I_Common vrpCommon) : base(vrcView, vrpCommon)
        { }

        #region Publiczne metody.

        /// <see cref="ClP_BaseGrantor.LoadDataSources"/>
        public override void LoadDataSources()
        {
            // The base call reloads privileges and calls RefreshUsers, which is skipped on the
            // first load because the merger is still null.
            base.LoadDataSources();
            // Users are loaded once and materialized into a list for the merger.
            List<I_User> vrlUsers = UsersLoader.UsersLoad().ToList();
            // Each load creates a fresh merger, so changes not yet passed on by Save are no longer
            // reachable.
            vrcUserRoleMerger = new Cl_UserRoleMerger(vrcCommon, vrlUsers);
            vrcUserRoleMerger.Load();
            // Refreshes again now that the merger exists, so the lists are filled right after
            // loading.
            RefreshUsers();
        }

        /// <see cref="ClP_BaseGrantor.Save"/>
        public override void Save()
        {
            // Does nothing if LoadDataSources has not run yet.
            if (vrcUserRoleMerger != null)
            {
                vrcUserRoleMerger.SaveChanges();
            }
        }

        /// <see cref="ClP_BaseUserGrantor.AddUsers"/>
        protected override void AddUsers(IEnumerable<I_User> vrpUsersToAdd)
        {
            // The same users are applied to every role currently focused in the view.
            IEnumerable<ClE_Role> vrlRolesToAdd = View.FocusedRoles;
            vrcUserRoleMerger.AddUsers(vrlRolesToAdd, vrpUsersToAdd);
            RefreshUsers();
        }

        /// <see cref="ClP_BaseUserGrantor.RemoveUsers"/>
        protected override void RemoveUsers(IEnumerable<I_User> vrpUsersToRemove)
        {
            IEnumerable<ClE_Role> vrlRolesToRemove = View.FocusedRoles;
            vrcUserRoleMerger.RemoveUsers(vrlRolesToRemove, vrpUsersToRemove);
            // Redraws both lists so they show the removal just recorded.
            RefreshUsers();
        }

        /// <see cref="ClP_BaseGrantor.RefreshUsers"/>
        public override void RefreshUsers()
        {
            // Skipped until LoadDataSources has created the merger.
            if (vrcUserRoleMerger != null)
            {
                new Cl_Loader(Cl_Message.Messages, l =>
                    {
                        // ToList snapshots the focus, so Any and both merger calls see the same
                        // roles.
                        IEnumerable<ClE_Role> vrlRoles = View.FocusedRoles.ToList();
                        if (vrlRoles.Any())
                        {
                            // Cast is deferred and throws InvalidCastException on enumeration if a
                            // returned user is not a ClE_ElmeTiaUser.
                            View.UsersWithPrivilege = vrcUserRoleMerger.GetUsersWith(vrlRoles).Cast<ClE_ElmeTiaUser>();
                            View.UsersWithoutPrivilege = vrcUserRoleMerger.GetUsersWithout(vrlRoles).Cast<ClE_ElmeTiaUser>();
                            // A user present in both lists is grayed in both; the intersection is
                            // built separately for each call and is evaluated when the view
                            // enumerates it.
                            View.SetGrayedUsersWithoutPrivilege(View.UsersWithPrivilege.Intersect(View.UsersWithoutPrivilege));
                            View.SetGrayedUsersWithPrivilege(View.UsersWithPrivilege.Intersect(View.UsersWithoutPrivilege));
                        }
                        else
                        {
                            // With no role focused both lists are emptied; grayed sets are left as
                            // they were.
                            View.UsersWithPrivilege = Enumerable.Empty<I_User>().Cast<ClE_ElmeTiaUser>();
                            View.UsersWithoutPrivilege = Enumerable.Empty<I_User>().Cast<ClE_ElmeTiaUser>();
                        }
                    }).Execute("Wczytywanie użytkowników");
            }
        }

        #endregion

        #region Właściwości.

        /// <summary>
        /// Zmienna przechowująca komponent formularza edycji uprawnień.
        /// </summary>
        private I_RoleUserGrantor View { get { return vrcView as I_RoleUserGrantor; } }

        #endregion
    }
}
