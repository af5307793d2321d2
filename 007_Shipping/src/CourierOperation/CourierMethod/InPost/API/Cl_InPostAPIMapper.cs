/*
 * Sends a dispatch order as JSON to the organization named by the login under the base URL in
 * settings, and parses the JSON reply. It also fetches the matching dispatch printout as a PDF
 * stream. Both calls send the access key as a bearer token, and a failed request surfaces as the
 * exception GetResponse throws.
 */
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Shipping.Couriers.DTO.InPost.APIRequest.OrderCourier;
using Shipping.Couriers.DTO.InPost.APIResponse.OrderCourier;
using Newtonsoft.Json.Serialization;

namespace Shipping.CourierOperation.CourierMethod.InPost.API
{
    public class Cl_InPostAPIMapper
    {
        public ClE_DispatchOrderCorrectReponse DispatchOrders(ClE_DispatchOrder vrpDispatcherOrder, string vrpLogin, string vrpAccessKey)
        {
            string vlpUrl = string.Format("{0}/v1/organizations/{1}/dispatch_orders", Properties.Settings.Default.Shipping_Cl_NewInPost, vrpLogin);

            string vlpOrder = JsonConvert.SerializeObject(vrpDispatcherOrder);
            byte[] vflOrderBytes = Encoding.UTF8.GetBytes(vlpOrder);
            WebRequest vlpRequest = WebRequest.Create(vlpUrl);
            vlpRequest.Method = "POST";
            vlpRequest.ContentType = "application/json";
            // The length is the UTF-8 byte count rather than the string length, so a character
            // such as "ł" counts as two.
            vlpRequest.ContentLength = vflOrderBytes.Length;
            vlpRequest.Headers.Add("Authorization", "Bearer " + vrpAccessKey);

            // The body must be written and its stream closed before GetResponse sends the request.
            using (Stream requestStream = vlpRequest.GetRequestStream())
            {
                requestStream.Write(vflOrderBytes, 0, vflOrderBytes.Length);
            }

            Stream responseStream = vlpRequest.GetResponse().GetResponseStream();
            string returnValue = string.Empty;
            using (StreamReader reader = new StreamReader(responseStream))
            {
                returnValue = reader.ReadToEnd();
            }
            return JsonConvert.DeserializeObject<ClE_DispatchOrderCorrectReponse>(returnValue);
        }
        public Stream GetDispatchConfirmation(string vrpShipmentPrintoutsIds, string vrpLogin, string vrpAccessKey)
        {
            // The ids text is placed raw before "format=", so it must already be encoded and end
            // in "&": "ids[]=1&" gives "printouts?ids[]=1&format=pdf".
            string vlpUrl = string.Format("{0}/v1/organizations/{1}/dispatch_orders/printouts?{2}format={3}", Properties.Settings.Default.Shipping_Cl_NewInPost, vrpLogin, vrpShipmentPrintoutsIds, "pdf");

            WebRequest vlpRequest = WebRequest.Create(vlpUrl);
            vlpRequest.Method = "GET";
            vlpRequest.ContentType = "application/json";
            vlpRequest.Headers.Add("Authorization", "Bearer " + vrpAccessKey);
            // The caller owns the returned stream and must dispose it.
            return vlpRequest.GetResponse().GetResponseStream();            
        }
    }
}
