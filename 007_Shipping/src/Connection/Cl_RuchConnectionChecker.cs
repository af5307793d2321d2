/*
 * Tests Ruch login data by calling the GivePaymentType web method and reading the Err element of
 * the returned DataSet's XML. Err is converted to E_ErrorRuch: NoError means success, and any
 * other value fails with that enum value's Desc text appended. A missing or empty Err, and any
 * exception, produce a failed ClE_Result instead of throwing.
 */
using Shipping.Entity;
using Shipping.Properties;
using ShippingCommon.Utilities;

namespace Shipping.Connection
{
    using Resources = Shipping.Properties.Resources;
    internal class Cl_RuchConnectionChecker : I_ConnectionChecker
    {
        public ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters)
        {
            try
            {
                // When Decrypt is set, the decrypted text replaces Password on the passed
                // parameter object itself, so the caller's object holds the decrypted value
                // afterwards.
                if (vrpConnectionParameters.Decrypt && !string.IsNullOrEmpty(vrpConnectionParameters.Password))
                {
                    vrpConnectionParameters.Password = elmeTia.Utilities.Security.Cl_DataEncryption.DecryptText(vrpConnectionParameters.Password);
                }

                using (Cl_RuchWebService.WebServicePwR lcl_WebServicePwR = new Cl_RuchWebService.WebServicePwR())
                {
                    System.Data.DataSet lrlDataSet = lcl_WebServicePwR.GivePaymentType(vrpConnectionParameters.UserName, vrpConnectionParameters.Password);
                    System.Xml.XmlDocument lrlXmlDocument = new System.Xml.XmlDocument();
                    // The DataSet is serialized to XML so that Err can be found by tag name in
                    // whichever table holds it.
                    lrlXmlDocument.LoadXml(lrlDataSet.GetXml());
                    if (lrlXmlDocument.GetElementsByTagName("Err").Count > 0)
                    {
                        string lrlErr = lrlXmlDocument.GetElementsByTagName("Err").Item(0) != null ? lrlXmlDocument.GetElementsByTagName("Err").Item(0).InnerText : string.Empty;
                        if (!string.IsNullOrEmpty(lrlErr))
                        {
                            // Err must be numeric; a non-numeric value makes Convert.ToInt32
                            // throw, and the catch turns that into a failed result.
                            Shipping.Utilities.Ruch.Enum.E_ErrorRuch lrlRuchError = (Shipping.Utilities.Ruch.Enum.E_ErrorRuch)System.Convert.ToInt32(lrlErr);
                            if (lrlRuchError == Shipping.Utilities.Ruch.Enum.E_ErrorRuch.NoError)
                            {
                                return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
                            }
                            else
                            {
                                return new ClE_Result { Result = false, Message = Resources.TestConnectionFailed + ". " + lrlRuchError.GetAttributeValue((ShippingCommon.Utilities.Cl_EnumDesc x) => x.Desc) };
                            }
                        }
                    }
                }

                // Reached when no Err element exists or its text is empty.
                return new ClE_Result { Result = false, Message = Resources.TestConnectionFailed };
            }
            catch (System.Exception lrole)
            {
                // The exception message is appended directly to the TestConnectionFailed text.
                return new ClE_Result() { Result = false, Message = Resources.TestConnectionFailed + lrole.Message };
            }
        }

    }
}
