/*
 * Tests PEKAES credentials by submitting a test shipment XML with the numeric user name and the
 * password, which may first be decrypted. Unlike the other checkers it has no try/catch, so
 * exceptions from decryption or from the service reach the caller.
 */
using Shipping.Entity;
using Shipping.Properties;
using System;
using Shipping.Utilities.PEKAES.Xml;
using elmeTia.Utilities;
using elmeTia.Utilities.Security;


using PEKAES = Shipping.Cl_PEKAESWebService;

namespace Shipping.Connection
{
    using Resources = Shipping.Properties.Resources;
    internal class Cl_PEKAESConnectionChecker : I_ConnectionChecker
    {
        public ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters)
        {
            if (vrpConnectionParameters.Decrypt && !String.IsNullOrEmpty(vrpConnectionParameters.Password))
                vrpConnectionParameters.Password = Cl_DataEncryption.DecryptText(vrpConnectionParameters.Password);

            using (Cl_PEKAESWebService.ugogate_001 rlcInstance = new Cl_PEKAESWebService.ugogate_001())
            {
                // The builder is given null, and only its test-shipment method is used here.
                Cl_PEKAESXmlBuilder vrpPEKAESXMLBuilder = new Cl_PEKAESXmlBuilder(null);

                string rlcShipmentXmlAsString = vrpPEKAESXMLBuilder.CreateTestShipmentXml();
                int rlcUsername = 0;
                // The user name must parse as an integer; otherwise a fixed login-data error is
                // returned without calling the service.
                if (!int.TryParse(vrpConnectionParameters.UserName, out rlcUsername))
                {
                    return new ClE_Result { Result = false, Message = "Nieprawidłowe dane logowania." };
                }
                PEKAES.UgoGateAnswer rlcResponse = rlcInstance.AddShipment(Convert.ToInt32(vrpConnectionParameters.UserName), vrpConnectionParameters.Password, rlcShipmentXmlAsString);

                // Result 1 means success. Any other result still counts as success when
                // ResultDetails1 has text, and fails only when it is empty.
                if (rlcResponse.Result == 1)
                {
                    return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
                }
                else if (string.IsNullOrEmpty(rlcResponse.ResultDetails1))
                {
                    return new ClE_Result { Result = false, Message = Resources.TestConnectionFailed };
                }
                else
                {
                    return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
                }
            }
        }
    }
}
