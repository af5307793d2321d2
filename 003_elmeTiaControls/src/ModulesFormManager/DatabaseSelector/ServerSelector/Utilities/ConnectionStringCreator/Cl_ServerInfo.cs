/*
 * Plain connection settings: server, user, password and a Windows-authorization flag.
 */
namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator
{
    public class Cl_ServerInfo : I_ServerInfo
    {
        public string Pass { get; set; }
        public string User { get; set; }
        public bool WindowsAuthorization { get; set; }
        public string Server { get; set; }

        /// <summary>
        /// Copies all four values from one I_ServerInfo to another, overwriting the target; a null
        /// argument throws NullReferenceException.
        /// </summary>
        public static void CopyTo(I_ServerInfo vrpFrom, I_ServerInfo vrpTo)
        {
            vrpTo.Pass = vrpFrom.Pass;
            vrpTo.Server = vrpFrom.Server;
            vrpTo.User = vrpFrom.User;
            vrpTo.WindowsAuthorization = vrpFrom.WindowsAuthorization;
        }
    }
}
