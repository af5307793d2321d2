/*
 * Holds a system user's Id and login credentials, stored as both an encrypted and a plain password
 * string.
 */
using System;

namespace elmeTia.Utilities.User
{
    public class Cl_SystemUser
    {
        #region Constructors

        /// <summary>
        /// The string properties start as String.Empty rather than null, so callers can read them
        /// before they are set.
        /// </summary>
        public Cl_SystemUser(int Id)
        {
            this.Id = Id;

            Login = String.Empty;
            EncryptedPassword = String.Empty;
            Password = String.Empty;
        }

        /// <summary>
        /// Stores the four arguments exactly as given, with no check for null.
        /// </summary>
        public Cl_SystemUser(int vrpId, string vrpLogin, string vrpEncryptedPassword, string vrpPassword)
        {
            Id = vrpId;
            Login = vrpLogin;
            EncryptedPassword = vrpEncryptedPassword;
            Password = vrpPassword;
        }

        #endregion

        #region Properties

        public int Id { get; set; }
        public string Login { get; set; }
        public string EncryptedPassword { get; set; }
        public string Password { get; set; }

        #endregion
    }
}
