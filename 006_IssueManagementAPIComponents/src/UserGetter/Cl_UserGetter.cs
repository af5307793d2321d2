/*
 * Returns the user for the id given at construction and loads it through the user loader only
 * once. It also resolves a display name to a user id through the unit of work's user repository.
 */
using IssueManagement.DAL.UnitOfWork;
using elmeTia.Utilities.User.Interface;
using System;
using System.Linq;

namespace IssueManagementAPI.Components.UserGetter
{
  public class Cl_UserGetter : I_UserGetter
  {
    private readonly I_UserLoader vrcUserLoader;
    private readonly I_IssueManagementUnitOfWork vrcIssueManagementUnitOfWork;
    private readonly int vrcUserId;

    private I_User vrcLoadedUser;

    public Cl_UserGetter(
      I_UserLoader vrpUserLoader,
      I_IssueManagementUnitOfWork vrpIssueManagementUnitOfWork,
      int vrpUserId)
    {

      vrcUserLoader = vrpUserLoader;
      vrcIssueManagementUnitOfWork = vrpIssueManagementUnitOfWork;
      vrcUserId = vrpUserId;
    }

    public I_User GetUser()
    {

      // Only a non-null result is cached, so a null load is tried again on the next call.
      if (vrcLoadedUser == null)
      {

        vrcLoadedUser = vrcUserLoader.LoadUser(vrcUserId);
      }

      return vrcLoadedUser;
    }

    public int GetCompletingUserIdByName(string vrpUserName)
    {

      // Matches "first last" or "last first". If several users match, the first one is used.
      var vrlUser = vrcIssueManagementUnitOfWork.ElmeTiaUserRepository.Find(x => (x.us_firstname + " " + x.us_lastname) == vrpUserName || (x.us_lastname + " " + x.us_firstname) == vrpUserName).FirstOrDefault();

      if (vrlUser == null)
      {
        // An unknown name falls back to the constructor's user id.
        return vrcUserId;
      }

      return Convert.ToInt32(vrlUser.us_idsys);
    }
  }
}
