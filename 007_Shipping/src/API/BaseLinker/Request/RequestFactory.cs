/*
 * Builds the body string for a BaseLinker API call in the form token=…&method=…&parameters=…. The
 * method name comes from the enum value's description attribute. The parameters are the request
 * object serialized to JSON.
 */
using ShippingCommon.Utilities;
using Shipping.API.BaseLinker.Request.Enumeration;
using Newtonsoft.Json;
using ShippingCommon;
using System.Text;

namespace Shipping.API.BaseLinker.Request {
    class RequestFactory : Interface.IRequestFactory {
        public string GetRequestParameters<T>(T vrpParameters, EBaseLinkerAPIMethods vrpBaseLinkerAPIMethod) {
            StringBuilder lvrStringBuilder = new StringBuilder();
            lvrStringBuilder.Append("token=");
            // The token is read from the shared shipping parameters on each call, so a changed key
            // takes effect on the next request.
            lvrStringBuilder.Append(GetAuthorizationToken());
            lvrStringBuilder.Append("&");
            lvrStringBuilder.Append("method=");
            // Reads the Desc of the Cl_EnumDesc attribute on the enum value; this string is what
            // the API receives as the method name.
            lvrStringBuilder.Append(ShippingCommon.Utilities.Cl_EnumExtension.GetAttributeValue<string, Cl_EnumDesc>(vrpBaseLinkerAPIMethod, x => x.Desc));
            lvrStringBuilder.Append("&");
            lvrStringBuilder.Append("parameters=");
            string lvrMethodParameters = GetMethodParameters(vrpParameters);
            lvrStringBuilder.Append(lvrMethodParameters);
            return lvrStringBuilder.ToString();
        }
        private string GetAuthorizationToken() {
            return Cl_Common.ShippingParameters.BaseLinkerAPIKey;
        }
        private string GetMethodParameters<T>(T vrpParameters) {
            // Null parameters leave the body ending in a bare "parameters=".
            if (vrpParameters == null) {
                return string.Empty;
            }
            return JsonConvert.SerializeObject(vrpParameters);
        }
    }
}
