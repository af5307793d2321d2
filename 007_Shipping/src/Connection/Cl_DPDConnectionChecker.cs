/*
 * Tests DPD credentials by building auth data from the user name, password and FID, then asking
 * the package service to look up a fixed Polish postal code. The auth data is kept in a property,
 * so TestConnection must set it before FindPostalCode runs. A status of OK means success; any
 * other status, or an exception, gives a failed result.
 */
using Shipping.Entity;
using Shipping.Properties;
using System;
using elmeTia.Utilities.Security;
using DPD = Shipping.Cl_DPDWebService;


namespace Shipping.Connection
{
    using Resources = Shipping.Properties.Resources;
    internal class Cl_DPDConnectionChecker : I_ConnectionChecker
    {

        private DPD.authDataV1 DPDAuthorizationData { get; set; }

        public ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters)
        {
            try
            {
                // When Decrypt is set, the decrypted password is written back into the caller's
                // parameter object, not into a local copy.
                if (vrpConnectionParameters.Decrypt && !String.IsNullOrEmpty(vrpConnectionParameters.Password))
                    vrpConnectionParameters.Password = Cl_DataEncryption.DecryptText(vrpConnectionParameters.Password);

                DPDAuthorizationData = DPDCreateAuthorizationData(vrpConnectionParameters.UserName, vrpConnectionParameters.Password, vrpConnectionParameters.FID);

                if (FindPostalCode("PL", "41700"))
                    return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
                else
                    return new ClE_Result { Result = false, Message = Resources.TestConnectionFailed };
            }
            catch (Exception ex)
            {
                return new ClE_Result { Result = false, Message = ex.Message };
            }
        }

        private DPD.authDataV1 DPDCreateAuthorizationData(string vrpLogin, string vrpPassword, string vrpFID)
        {
            int rlcMasterFID = 0;
            // A FID that is not a valid integer leaves the master FID at 0. For example, "1234"
            // gives 1234 while "12a" gives 0.
            int.TryParse(vrpFID, out rlcMasterFID);

            return new DPD.authDataV1
            {
                masterFid = rlcMasterFID,
                masterFidSpecified = true,
                login = vrpLogin,
                password = vrpPassword
            };
        }

        private bool FindPostalCode(string vrlCountryCode, string vrlZipCode)
        {
            using (DPD.DPDPackageObjServicesService DPDService = new DPD.DPDPackageObjServicesService())
            {
                DPD.postalCodeV1 DPDPostalCode = new DPD.postalCodeV1();
                DPDPostalCode.countryCode = vrlCountryCode;
                DPDPostalCode.zipCode = vrlZipCode;
                var DPDrecord = DPDService.findPostalCodeV1(
                                        DPDPostalCode,
                                            DPDAuthorizationData);
                // Only the exact, case-sensitive status OK counts as success. A null status would
                // throw here, and TestConnection would catch it.
                if (DPDrecord.status.Equals("OK"))
                {
                    return true;
                }
                return false;
            }
        }
    }
}
