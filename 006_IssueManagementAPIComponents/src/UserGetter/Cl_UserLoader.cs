using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Interface;

namespace IssueManagementAPI.Components.UserGetter
{
  public class Cl_UserLoader : I_UserLoader
  {
    private readonly string vrcConnectionString;

    public Cl_UserLoader(string vrpConnectionString)
    {

      vrcConnectionString = vrpConnectionString;
    }

    /// <summary>
    /// The user is loaded through ClM_ElmeTiaUser, and the stored connection string is not
    /// passed to it.
    /// </summary>
    public I_User LoadUser(int vrpUserId)
    {

      return new ClM_ElmeTiaUser().UserGet(vrpUserId);
    }
  }
}
