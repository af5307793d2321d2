/*
 * Checks user credentials against records loaded through ClM_ElmeTiaUser. The "Decrypted" variants
 * encrypt the plain input with Cl_DataEncryption.EncryptText and pass the result to the matching
 * check, which compares it with the stored encrypted value. A login or code that matches no user
 * raises an exception, while a known login with a wrong password returns false.
 */
using elmeTia.Utilities.MultiSystem;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Security;
using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Entity;
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Utilities.User.Utilities
{
    public class Cl_ElmeTiaUserAuthorization
    {
        #region Methods

        public bool CheckLoginAndPassword(string vrpLogin, string vrpEncryptedPassword)
        {
            ClM_ElmeTiaUser vrlElmeTiaUser = new ClM_ElmeTiaUser();

            ClE_ElmeTiaUser vrcUser = vrlElmeTiaUser.UserGetByLogin(vrpLogin);

            if (vrcUser != null)
            {
                // The plain == is an ordinal, case-sensitive match between the stored Password and
                // the encrypted value supplied.
                return vrcUser.Password == vrpEncryptedPassword;
            }
            else
            {
                // Not finding the login throws instead of returning false, so a caller that needs
                // to tell an unknown login from a wrong password must catch this exception.
                throw new Cl_UserWithLoginNotFoundException();
            }
        }

        public bool CheckLoginAndDecryptedPassword(string vrpLogin, string vrpDecryptedPassword)
        {
            // The plain password is encrypted first, so the match in CheckLoginAndPassword works
            // only if EncryptText gives the same output that was stored for that user.
            string vrlEncryptedPassword = Cl_DataEncryption.EncryptText(vrpDecryptedPassword);

            return this.CheckLoginAndPassword(vrpLogin, vrlEncryptedPassword);
        }

        public ClE_ElmeTiaUser CheckAuthorizationCode(string vrpAuthorizationCode)
        {
            ClM_ElmeTiaUser vrlElmeTiaUser = new ClM_ElmeTiaUser();

            // The lookup uses the code exactly as passed, so it must already be in the stored
            // encrypted form.
            ClE_ElmeTiaUser vrcUser = vrlElmeTiaUser.UserGetByAuthorizationCode(vrpAuthorizationCode);

            if (vrcUser != null)
            {
                return vrcUser;
            }
            else
            {
                // An unknown code throws rather than returning null, so callers never get null
                // back from this method.
                throw new Cl_InvalidAuthorizationCodeException();
            }
        }

        public ClE_ElmeTiaUser CheckDecryptedAuthorizationCode(string vrpAuthorizationCode)
        {
            // The plain code is encrypted here and then looked up through CheckAuthorizationCode.
            string vrlEncryptedAuthorizationCode = Cl_DataEncryption.EncryptText(vrpAuthorizationCode);

            return this.CheckAuthorizationCode(vrlEncryptedAuthorizationCode);
        }
        #endregion
    }
}
