/*
 * Grants privileges to users by recording changes in a Cl_UserPrivilegeMerger that LoadDataSources
 * builds from the loaded users. The base class's Add, AddAll, Remove and RemoveAll pass the chosen
 * users to AddUsers or RemoveUsers, which pair them with the privileges focused in the view,
 * update the merger and then redraw both user lists through RefreshUsers. Save passes the recorded
 * changes on through the merger. Before LoadDataSources runs the merger is null: Save and
 * RefreshUsers then do nothing, so LoadDataSources must run before any add or remove.
 */
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.Privilege.Interface;
using elmeTia.Controls.Privilege.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.Privilege.Utilities;
using elmeTia.Utilities.User.Entity;
using elmeTia.Utilities.User.Interface;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Controls.Privilege.Presenter
{
    /// <summary>
    /// Klasa prezentera kontrolki użytkownika uprawnień.
    /// </summary>
    public class ClP_PrivilegeUserGrantor : ClP_BaseUserGrantor
    {
        #region Zmienne lokalne.

        /// <summary>
        /// Zmienna przechowująca merger użytkowników uprawnienia.
        /// </summary>
        protected Cl_UserPrivilegeMerger vrcUserPrivilegeMerger;

        #endregion

        /// <summary>
        /// Konstruuje obiekt klasy <see cref="ClP_PrivilegeUserGrantor"/> na podstawie przekazanch parametrów - <paramref name="vrcView"/>
        /// i <paramref name="vrpCommon"/>.
        /// </summary>
        /// <param name="vrcView">Edytor uprawnień.</param>
        /// <param name="vrpCommon">Menadżer common.</param>
        public ClP_PrivilegeUserGrantor(I_PrivilegeUserGrantor vrcView, I_Common vrpCommon) : base(vrcView, vrpCommon)
        { }

        #region Publiczne metody.

        /// <see cref="ClP_BaseGrantor.LoadDataSources"/>
        public override void LoadDataSources()
        {
            // The base call reloads privileges and calls RefreshUsers, which is skipped on the
            // first load because the merger is still null.
            base.LoadDataSources();
            // The users are loaded once and materialized into a list for the merger.
            List<I_User> vrlUsers = UsersLoader.UsersLoad().ToList();
            // A new merger replaces the previous one on every load, so changes not yet passed on
            // by Save are no longer reachable.
            vrcUserPrivilegeMerger = new Cl_UserPrivilegeMerger(vrcCommon, vrlUsers);
            vrcUserPrivilegeMerger.Load();
            // No RefreshUsers follows this assignment, unlike in the role grantor.
            View.PrivilegeDataSource = PrivilegeManager.GetPrivileges();
        }

        /// <see cref="ClP_BaseGrantor.Save"/>
        public override void Save()
        {
            // Does nothing if LoadDataSources has not run yet.
            if (vrcUserPrivilegeMerger != null)
            {
                vrcUserPrivilegeMerger.SaveChanges();
            }
        }

        /// <see cref="ClP_BaseUserGrantor.AddUsers"/>
        protected override void AddUsers(IEnumerable<I_User> vrpUsersToAdd)
        {
            // The same users are applied to every privilege currently focused in the view.
            IEnumerable<Cl_PrivilegeContainer> vrlPrivilegesToAdd = View.FocusedPrivileges;
            vrcUserPrivilegeMerger.AddUsers(vrlPrivilegesToAdd, vrpUsersToAdd);
            // Redraws both lists so they show the change just recorded.
            RefreshUsers();
        }

        /// <see cref="ClP_BaseUserGrantor.RemoveUsers"/>
        protected override void RemoveUsers(IEnumerable<I_User> vrpUsersToRemove)
        {
            IEnumerable<Cl_PrivilegeContainer> vrlPrivilegesToRemove = View.FocusedPrivileges;
            vrcUserPrivilegeMerger.RemoveUsers(vrlPrivilegesToRemove, vrpUsersToRemove);
            RefreshUsers();
        }

        /// <see cref="ClP_BaseGrantor.RefreshUsers"/>
        public override void RefreshUsers()
        {
            // Skipped until LoadDataSources has created the merger.
            if (vrcUserPrivilegeMerger != null)
            {
                new Cl_Loader(Cl_Message.Messages, l =>
                {
                    // ToList snapshots the focus, so Any and both merger calls see the same set of
                    // privileges.
                    IEnumerable<Cl_PrivilegeContainer> vrlPrivileges = View.FocusedPrivileges.ToList();
                    if (vrlPrivileges.Any())
                    {
                        // Cast is deferred and throws InvalidCastException when the list is
                        // enumerated if any returned user is not a ClE_ElmeTiaUser.
                        View.UsersWithPrivilege = vrcUserPrivilegeMerger.GetUsersWith(vrlPrivileges).Cast<ClE_ElmeTiaUser>();
                        View.UsersWithoutPrivilege = vrcUserPrivilegeMerger.GetUsersWithout(vrlPrivileges).Cast<ClE_ElmeTiaUser>();
                        // Users returned for both lists are grayed in both; Intersect uses the
                        // users' own equality and runs only when the view enumerates it.
                        var vrlGrayedUsers = View.UsersWithPrivilege.Intersect(View.UsersWithoutPrivilege);
                        View.SetGrayedUsersWithoutPrivilege(vrlGrayedUsers);
                        View.SetGrayedUsersWithPrivilege(vrlGrayedUsers);
                    }
                    else
                    {
                        // With no privilege focused both lists are emptied; the grayed sets are
                        // not reset here.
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
        private I_PrivilegeUserGrantor View { get { return vrcView as I_PrivilegeUserGrantor; } }

        #endregion
    }
}
