/*
 * Groups the string constants sent in BaseResponse.ErrorCode by area: rate and account problems,
 * orders, shipping profiles, USPS accounts, shipment purchase and order combining. Outside
 * ResponseCode, each constant's value is exactly its own name, so editing a name's text also
 * changes what clients receive and compare against.
 */
namespace Shipping.Responses
{
    /// <summary>
    /// Error codes sent in BaseResponse.ErrorCode.
    /// </summary>
    public static class ResponseCode
    {
        /// <summary>
        /// The only constant whose value differs from its name.
        /// </summary>
        public const string Code_S01 = "S01";
    }

    public static class GlobalErrorCodes
    {
        public const string EXCEPTION_CHILD_ACCOUNT = "EXCEPTION_CHILD_ACCOUNT";
        public const string EXCEPTION_RATE_QUOTE = "EXCEPTION_RATE_QUOTE";
        public const string INSUFFICIENT_POSTAGE = "INSUFFICIENT_POSTAGE";
        public const string INVALID_DIMENSIONS = "INVALID_DIMENSIONS";
        public const string SHIPMENT_RATE_NOT_FOUND = "SHIPMENT_RATE_NOT_FOUND";
    }

    public static class OrderErrorCodes
    {
        public const string ORDER_NOT_EXIST = "ORDER_NOT_EXIST";
    }

    public static class ShippingProfilelErrorCodes
    {
        public const string SHIPPING_PROFILE_NOT_EXIST = "SHIPPING_PROFILE_NOT_EXIST";
    }

    public static class UspsAccountErrorCodes
    {
        public const string SHIPPING_PROFILE_NOT_ATTCHED_WITH_USPS_ACCOUNT = "SHIPPING_PROFILE_NOT_ATTCHED_WITH_USPS_ACCOUNT";
    }

    public static class BuyShipmentErrorCodes
    {
        public const string ISSUE_BUY_SHIPMENT = "ISSUE_BUY_SHIPMENT";
    }

    public static class ErrorCode
    {
        public const string MORE_THAN_TWO_ORDER_REQUIRED = "MORE_THAN_TWO_ORDER_REQUIRED";
        public const string INVALID_ORDER_ID = "INVALID_ORDER_ID";
        public const string INVALID_ORDER_COMBINE_REQUEST = "INVALID_ORDER_COMBINE_REQUEST";
    }
}
