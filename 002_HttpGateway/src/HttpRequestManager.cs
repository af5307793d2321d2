/*
 * Posts a string body to a URL and turns the JSON reply into an object of the requested type. The
 * public method forwards to a private worker that builds the content, posts it, reads the body and
 * checks the status. Non-success replies go to a helper that always throws, so logging and
 * deserialization happen only on success.
 */
namespace Http.Gateway
{
    using Http.Gateway.Enum;
    using Http.Gateway.Interface;
    using Newtonsoft.Json;
    using ShippingCommon.Utilities;
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Security.Authentication;
    using System.Text;
    using System.Threading.Tasks;

    public class HttpRequestManager : IHttpRequestManager
    {
        public HttpRequestManager() { }

        public async Task<T> ExecutePostRequestAsync<T>(string vrpRequest, string vrpRequestParameters, EContentType vrpContentType = EContentType.UrlEncoded, bool vrpSaveResponseToLog = false)
        {
            return await GetResponseFromPostRequestAsync<T>(vrpRequest, vrpRequestParameters, vrpContentType, vrpSaveResponseToLog).ConfigureAwait(false);
        }

        private async Task<T> GetResponseFromPostRequestAsync<T>(string vrpRequest, string vrpRequestParameters, EContentType vrpContentType, bool vrpSaveResponseToLog)
        {
            using (var vrlHttpClient = new HttpClient())
            using (var vrlContent = new StringContent(vrpRequestParameters, Encoding.UTF8, vrpContentType.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc)))
            using (var vrlResponse = await vrlHttpClient.PostAsync(vrpRequest, vrlContent).ConfigureAwait(false))
            {
                var vrlResponseContent = await vrlResponse.Content.ReadAsStringAsync().ConfigureAwait(false);

                if (!vrlResponse.IsSuccessStatusCode)
                {
                    ThrowExceptionWhenOperationFailed(vrlResponse);
                }

                if (vrpSaveResponseToLog)
                {
                    ShippingCommon.Cl_Common.SystemLog.WriteEventLog(vrlResponseContent, EventLogEntryType.Information);
                }

                // Logging happens before parsing, so a reply that fails to parse as T still
                // reaches the event log.
                return (T)Convert.ChangeType(JsonConvert.DeserializeObject<T>(vrlResponseContent), typeof(T));
            }
        }

        private void ThrowExceptionWhenOperationFailed(HttpResponseMessage vrpResponse)
        {
            // A 401 becomes an AuthenticationException, letting callers tell rejected credentials
            // from other failures, which raise a plain Exception.
            if (vrpResponse.StatusCode == HttpStatusCode.Unauthorized)
            {
                throw new AuthenticationException($"Message: {vrpResponse.RequestMessage}. StatusCode: {vrpResponse.StatusCode}");
            }

            throw new Exception($"Message: {vrpResponse.RequestMessage}. StatusCode: {vrpResponse.StatusCode}");
        }
    }
}
