/*
 * Tests UPS credentials by sending a minimal ShipmentRequest through a ShipService built from the
 * access key, user name and password. The production or test endpoint is chosen by
 * ShippingParameters.IsProductionEnviroment. The outcome is decided mostly by what is thrown. A
 * normal response, or a SOAP fault whose detail contains neither 250002 nor 250003, counts as
 * success. Those two codes give their own failure messages, and communication or other errors fail
 * with the exception's message.
 */
using Shipping.Entity;
using Shipping.Properties;

namespace Shipping.Connection
{
    using Resources = Shipping.Properties.Resources;
    internal class Cl_UPSConnectionChecker : I_ConnectionChecker
    {
        public ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters)
        {
            try
            {
                Couriers.Cl_UPS lcl_UPS = new Couriers.Cl_UPS();
                using (Cl_UPSWebService_Ship.ShipService lcl_ShipService = new Utilities.UPS.Cl_UPSServiceGetter(ShippingCommon.Cl_Common.ShippingParameters.IsProductionEnviroment).GetShipService(vrpConnectionParameters.AccessKey, vrpConnectionParameters.UserName, vrpConnectionParameters.Password))
                {

                    Cl_UPSWebService_Ship.ShipmentRequest lrlShipmentRequest = new Cl_UPSWebService_Ship.ShipmentRequest();
                    Cl_UPSWebService_Ship.RequestType lrlRequest = new Cl_UPSWebService_Ship.RequestType();
                    string[] lrlRequestOption = new string[1];
                    // The request option is "nonvalidate", and both the label specification and
                    // the shipment are left as empty objects.
                    lrlRequestOption[0] = "nonvalidate";
                    lrlRequest.RequestOption = lrlRequestOption;
                    lrlShipmentRequest.Request = lrlRequest;

                    Cl_UPSWebService_Ship.LabelSpecificationType lrlLabelSpecificationType = new Cl_UPSWebService_Ship.LabelSpecificationType();
                    lrlShipmentRequest.LabelSpecification = lrlLabelSpecificationType;

                    Cl_UPSWebService_Ship.ShipmentType lrlShipmentType = new Cl_UPSWebService_Ship.ShipmentType();
                    lrlShipmentRequest.Shipment = lrlShipmentType;

                    // The response content is not examined; returning from ProcessShipment without
                    // an exception is enough for success.
                    Cl_UPSWebService_Ship.ShipmentResponse lrlShipmentResponse = lcl_ShipService.ProcessShipment(lrlShipmentRequest);
                    return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
                }
            }
            catch (System.Web.Services.Protocols.SoapException lrlSoapException)
            {
                // The codes are searched in the inner text of the fault detail's last child node.
                // Any other SOAP fault falls through to success, so only these two codes count as
                // rejected login data.
                if (lrlSoapException.Detail.LastChild.InnerText.Contains("250002"))
                {
                    return new ClE_Result { Result = false, Message = "Błędne dane autoryzacyjne." };
                }
                if (lrlSoapException.Detail.LastChild.InnerText.Contains("250003"))
                {
                    return new ClE_Result { Result = false, Message = "Błędny klucz dostępu." };
                }
                return new ClE_Result { Result = true, Message = Resources.cnsTestSuccessful };
            }
            catch (System.ServiceModel.CommunicationException lrlCommunicationException)
            {
                // Failures here and below carry only the exception message, without the
                // TestConnectionFailed text used by other checkers.
                return new ClE_Result { Result = false, Message = lrlCommunicationException.Message };
            }
            catch (System.Exception lrleException)
            {
                return new ClE_Result { Result = false, Message = lrleException.Message };
            }
        }
    }
}
