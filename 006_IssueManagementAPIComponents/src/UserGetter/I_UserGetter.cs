/*
 * Two contracts: one returns an I_User or looks up a completing user's id by name, and the other
 * loads an I_User by id.
 */
using elmeTia.Utilities.User;
using elmeTia.Utilities.User.Interface;

namespace IssueManagementAPI.Components.UserGetter
{
    public interface I_UserGetter
    {
        I_User GetUser();

        int GetCompletingUserIdByName(string vrpUserName);
    }

    public interface I_UserLoader
    {
        I_User LoadUser(int vrpUserId);
    }
}
