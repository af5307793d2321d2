/*
 * Lists the body formats a POST can use; each member's Cl_EnumDesc holds its media type.
 */
namespace Http.Gateway.Enum
{
    using ShippingCommon.Utilities;

    public enum EContentType
    {
        [Cl_EnumDesc("application/x-www-form-urlencoded")]
        UrlEncoded = 0,
        [Cl_EnumDesc("application/json")]
        Json = 1
    }
}
