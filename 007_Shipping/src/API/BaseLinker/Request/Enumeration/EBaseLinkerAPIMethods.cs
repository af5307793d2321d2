/*
 * Lists remote API methods, each tagged with its wire method name.
 */
using ShippingCommon.Utilities;

namespace Shipping.API.BaseLinker.Request.Enumeration
{
    internal enum EBaseLinkerAPIMethods
    {
        [Cl_EnumDesc("createPackageManual")]
        CreatePackageManual
    }
}
