/*
 * Declares the contract for posting a string body to a URL and getting the JSON reply back as a
 * typed object.
 */
namespace Http.Gateway.Interface
{
    using Http.Gateway.Enum;
    using System.Threading.Tasks;

    public interface IHttpRequestManager
    {
         Task<T> ExecutePostRequestAsync<T>(string vrpRequest, string vrpRequestParameters, EContentType vrpContentType = EContentType.UrlEncoded, bool vrpSaveResponseToLog = false);
    }
}
