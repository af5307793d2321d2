/*
 * Builds a request parameter string from typed parameters and a chosen API method.
 */
using Shipping.API.BaseLinker.Request.Enumeration;

namespace Shipping.API.BaseLinker.Request.Interface
{
    internal interface IRequestFactory
    {
        string GetRequestParameters<T>(T vrpParameters, EBaseLinkerAPIMethods vrpBaseLinkerAPIMethod);
    }
}
