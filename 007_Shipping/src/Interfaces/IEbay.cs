/*
 * Declares the eBay integration contract: reading app configuration, storing per-user eBay account
 * records, getting OAuth application, user and refresh tokens, and calling eBay endpoints with a
 * token. Higher-level members take a stored account record to download orders, listings and
 * offers, sync shipped orders and push price and quantity changes. They return status text or
 * per-item responses.
 */
using Microsoft.AspNetCore.Mvc;
using Shipping.Models.eBay;
using Shipping.Models.eBayBulkInventory;
using Shipping.Responses;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface IEbay
{
    Task<WelnorexEbayConfig> GetConfigInfo();

    Task<List<WelnorexEbay>> GetAllUsers(int UserID);

    Task<WelnorexEbay> GetUserInfo(int UserID, string EbayUserName);

    Task<BaseResponse> AddInfo(WelnorexEbay welnorexEbay);

    Task<BaseResponse> UpdateWareHouseInfo(int ID, int WareHouseID);

    Task<BaseResponse> UpdateInfo(WelnorexEbay welnorexEbay);

    Task<BaseResponse> DeleteInfo(int ID);

    Task<HttpResponseMessage> GetEbayUser(string oAuthToken);

    Task<OAuthResponse> GetOAuthUserToken(WelnorexEbayConfig welnorexEbayConfig, string code);

    Task<HttpResponseMessage> GetData(string oAuthToken, string ApiUrl);
    /// <summary>
    /// jsonObject defaults to empty, so a POST can be made with just a token, URL and feed type.
    /// </summary>
    Task<HttpResponseMessage> PostData(string oAuthToken, string ApiUrl, string feedType, string jsonObject = "");

    Task<JsonResult> GetOAuthApplicationToken(string appId, string certId);

    Task<JsonResult> GetOAuthUserRefreshToken(WelnorexEbayConfig welnorexEbayConfig, WelnorexEbay welnorexEbay);

    Task<string> DownloadOrders(WelnorexEbay welnorexEbay, OrderRoot orderRoot);

    Task<string> DownloadListing(WelnorexEbay welnorexEbay, ActiveInventoryReport inventoryRoot);

    /// <summary>
    /// Unlike the other downloads, this one takes a time zone string; GetTimeZone returns one for a
    /// user id.
    /// </summary>
    Task<string> DownloadTradingListing(WelnorexEbay welnorexEbay, string timeZone);
    Task<List<string>> SyncShippedOrders(WelnorexEbay welnorexEbay);

    Task<List<Response>> UpdatePriceAndQuantity(WelnorexEbay welnorexEbay, List<EbayListingPriceQuantity> listingPriceQuantity);

    Task<string> DownloadListingOffers(WelnorexEbay welnorexEbay);

    Task<string> GetTimeZone(int userId);
}
