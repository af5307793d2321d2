/*
 * Tests GLS credentials by opening a session with them and logging it out again at once, after an
 * optional in-place decryption of the password on the caller's object. An empty user name or
 * password is rejected before the service is contacted.
 */
using Shipping.Entity;
using Shipping.Properties;
using System;
using System.Linq;
using elmeTia.Utilities.Security;

namespace Shipping.Connection
{
    using Resources = Shipping.Properties.Resources;
    internal class Cl_GLSConnectionChecker : I_ConnectionChecker
    {
        public ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters)
        {
            try
            {
                if (vrpConnectionParameters.Decrypt && !String.IsNullOrEmpty(vrpConnectionParameters.Password))
                    vrpConnectionParameters.Password = Cl_DataEncryption.DecryptText(vrpConnectionParameters.Password);

                if( string.IsNullOrEmpty(vrpConnectionParameters.UserName) || string.IsNullOrEmpty(vrpConnectionParameters.Password))
                    return new ClE_Result { Result = false, Message = Resources.GLSWrongLoginOrPassword };

                using (Cl_GLSWebService.Ade2Service GLSService = new Cl_GLSWebService.Ade2Service())
                {
                    Cl_GLSWebService.cSession GLSSession = GLSService.adeLogin(vrpConnectionParameters.UserName, vrpConnectionParameters.Password);
                    // Logging out right away stops the test from leaving an open session behind.
                    GLSService.adeLogout(GLSSession.session);
                    return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
                }
            }
            catch (Exception ex)
            {
                ClE_Result vrcResult = new ClE_Result { Result = false };
                // If the service's error text repeats the password, a generic invalid-login
                // message replaces it so the password does not appear in the result.
                if(ex.Message.Contains(vrpConnectionParameters.Password))
                    vrcResult.Message = Connection.Resource.Messages.InvalidLoginDataProvided;
                else
                    vrcResult.Message = ex.Message;

                return vrcResult;
            }
        }
    }
}
