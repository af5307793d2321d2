/*
 * Base view for granting something to users. It holds the users without the privilege and those
 * with it, reports which users are focused in each list, and can gray out given users in either
 * list. The lists are set as ClE_ElmeTiaUser, while focus and graying use I_User.
 */
using elmeTia.Utilities.User.Entity;
using elmeTia.Utilities.User.Interface;
using System.Collections.Generic;

namespace elmeTia.Controls.Privilege.Interface
{
    public interface I_BaseUserGrantor
    {
        IEnumerable<ClE_ElmeTiaUser> UsersWithoutPrivilege { get; set; }

        IEnumerable<ClE_ElmeTiaUser> UsersWithPrivilege { get; set; }

        IEnumerable<I_User> FocusedUsersWithoutPrivilege { get; }

        IEnumerable<I_User> FocusedUsersWithPrivilege { get; }

        void SetGrayedUsersWithoutPrivilege(IEnumerable<I_User> vrpGrayedUsers);

        void SetGrayedUsersWithPrivilege(IEnumerable<I_User> vrpGrayedUsers);
    }
}
