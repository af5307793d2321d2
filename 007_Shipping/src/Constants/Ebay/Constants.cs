/*
 * Gathers eBay endpoint URLs, header values, OAuth form fields and date formats in one static
 * class. Fixed endpoints are fields, while endpoints that need an id, SKU or query value are
 * methods that concatenate the argument into a fixed URL. Nothing here holds state, so members can
 * be read in any order.
 */
namespace Shipping.Constants.Ebay;

public static class Constants
{
    #region ProdURLs
    public static readonly string PROD_OAUTH_URL = "https://api.ebay.com/identity/v1/oauth2/token";

    /// <summary>
    /// Pages up to 200 orders and keeps only NOT_STARTED or IN_PROGRESS fulfillment statuses;
    /// braces and pipe are percent-encoded as %7B, %7C, %7D.
    /// </summary>
    public static readonly string PROD_ALL_ORDERS_URL =
        "https://api.ebay.com/sell/fulfillment/v1/order?limit=200&" +
        "filter=orderfulfillmentstatus:%7BNOT_STARTED%7CIN_PROGRESS%7D&fieldGroups=TAX_BREAKDOWN";
    #endregion

    #region ProdDynamicURLS

    /// <summary>
    /// Both arguments are appended unescaped, so callers must pass query-safe text; null
    /// concatenates as empty.
    /// </summary>
    public static string PROD_FEED_TASKS_URL(string feedType, string dateRange)
    {
        return "https://api.ebay.com/sell/feed/v1/inventory_task" + "?feed_type=" + feedType + "&date_range=" + dateRange;
    }

    /// <summary>
    /// orderId becomes a path segment, e.g. "12-34" gives .../order/12-34/shipping_fulfillment, so
    /// it must not contain a slash.
    /// </summary>
    public static string PROD_ORDER_URL(string orderId)
    {
        return "https://api.ebay.com/sell/fulfillment/v1/order/" + orderId + "/shipping_fulfillment";
    }

    /// <summary>
    /// Sku is appended raw, so a SKU containing &amp; or spaces needs encoding first.
    /// </summary>
    public static string PROD_GET_OFFERS_URL(string Sku) { 
        return "https://api.ebay.com/sell/inventory/v1/offer?sku=" + Sku;
    }

    #endregion
    public static string PROD_BULK_GET_INVENTORY = "https://api.ebay.com/sell/inventory/v1/bulk_get_inventory_item";


    public static string PROD_FEED_CREATE_LISTING_URL = "https://api.ebay.com/sell/feed/v1/inventory_task";

    public static readonly string PROD_UPDATE_PRICE_QTY_URL = "https://api.ebay.com/sell/inventory/v1/bulk_update_price_quantity";

    public static string PROD_USER = "https://apiz.ebay.com/commerce/identity/v1/user/";

    public static string PROD_BULK_MIGRATE_LISTING = "https://api.ebay.com/sell/inventory/v1/bulk_migrate_listing";

    public static string PROD_TRADING_API_LISTING = "GetMyeBaySelling";

    #region Common between Prod and Sandbox
    public static readonly string CREDENTIAL_DELIMITER = ":";
    public static readonly string DATE_FORMAT = "dddd, dd MMMM yyyy hh:mm tt";
    /// <summary>
    /// T, Z and .000 are emitted literally, so milliseconds always read 000 and Z marks UTC without
    /// converting; format a UTC time.
    /// </summary>
    public static readonly string PAYLOAD_DATE_FORMAT = "yyyy-MM-ddTHH:mm:ss.000Z";

    public static readonly string HEADER_AUTHORIZATION = "Authorization";
    public static readonly string HEADER_PREFIX_BASIC = "Basic";
    public static readonly string HEADER_PREFIX_BEARER = "Bearer";
    /// <summary>
    /// Despite its name this holds the form-urlencoded media type, not a header name.
    /// </summary>
    public static readonly string HEADER_CONTENT_TYPE = "application/x-www-form-urlencoded";
    public static readonly string HEADER_APPLICATION_JSON = "application/json";
    public static readonly string HEADER_MARKETPLACE_ID = "EBAY_US";

    public static readonly string ACCESS_TOKEN = "access_token";
    public static readonly string EXPIRES_IN = "expires_in";
    public static readonly string TOKEN_TYPE = "token_type";
    public static readonly string USER_ID = "userid";
    public static readonly string SGN_BT = "sgnBt";
    public static readonly string PASS = "pass";
    public static readonly string SIGNIN_CONTINUE_BTN = "signin-continue-btn";
    public static readonly string SUBMIT = "submit";

    /// <summary>
    /// refresh_token appears twice because OAuth 2.0 uses it both as a grant type value and as a
    /// form field name.
    /// </summary>
    public static readonly string PAYLOAD_GRANT_TYPE = "grant_type";
    public static readonly string PAYLOAD_REDIRECT_URI = "redirect_uri";
    public static readonly string PAYLOAD_CODE = "code";
    public static readonly string PAYLOAD_REFRESH_TOKEN = "refresh_token";
    public static readonly string PAYLOAD_VALUE_CLIENT_CREDENTIALS = "client_credentials";
    public static readonly string PAYLOAD_VALUE_AUTHORIZATION_CODE = "authorization_code";
    public static readonly string PAYLOAD_VALUE_REFRESH_TOKEN = "refresh_token";
    public static readonly string PAYLOAD_PARAM_DELIMITER = "&";
    public static readonly string PAYLOAD_VALUE_DELIMITER = "=";
    public static readonly string PAYLOAD_MARKETPLACE_ID = "X-EBAY-C-MARKETPLACE-ID";
    #endregion
}
