/*
 * Manages the eBay accounts stored in WelnorexEbay and talks to eBay. It gets OAuth tokens,
 * imports orders and listings into WelnoRexOrders, OrderItems and WelnorexListing, reports shipped
 * orders back and pushes price and quantity changes. Token, Send and the Trading call all pass
 * their URL through Url. Account methods persist through Save, which turns exceptions into a
 * failed BaseResponse, while the download and sync methods call SaveChangesAsync directly and let
 * failures propagate. All work shares the one injected ShipmentContext, so rows that SaveListing
 * stages are written only when its caller saves.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.eBay;
using Shipping.Models.eBayBulkInventory;
using Shipping.Responses;
using System.Net.Http.Headers;
using System.Text;
using System.Xml.Linq;
using EbayConstants = Shipping.Constants.Ebay.Constants;

namespace Shipping.Services
{
    /// <summary>
    /// eBay accounts (WelnorexEbay), OAuth tokens, and order and listing synchronisation through the
    /// eBay REST and Trading APIs. The host of every eBay URL is replaced by Ebay:ApiBase.
    /// </summary>
    public class EbayService : IEbay
    {
        private readonly ShipmentContext _context;
        /// <summary>
        /// Each outbound request uses a fresh client from this factory, which pools the underlying
        /// handlers.
        /// </summary>
        private readonly IHttpClientFactory _httpClientFactory;
        private readonly string _apiBase;

        public EbayService(ShipmentContext context, IHttpClientFactory httpClientFactory, IConfiguration configuration)
        {
            _context = context;
            _httpClientFactory = httpClientFactory;
            // If Ebay:ApiBase is absent this is null, and every Url call then fails with a
            // NullReferenceException.
            _apiBase = configuration.GetValue<string>("Ebay:ApiBase");
        }

        public async Task<WelnorexEbayConfig> GetConfigInfo()
        {
            // The query has no ordering, so with several config rows it is undefined which one is
            // returned; it returns null when the table is empty.
            return await _context.WelnorexEbayConfig.FirstOrDefaultAsync();
        }

        public async Task<List<WelnorexEbay>> GetAllUsers(int UserID)
        {
            // Soft-deleted accounts are skipped. The list is tracked, so edits to its items are
            // written by any later SaveChangesAsync on this context.
            return await _context.WelnorexEbay.Where(w => w.UserID == UserID && w.IsDeleted == false).ToListAsync();
        }

        public async Task<WelnorexEbay> GetUserInfo(int UserID, string EbayUserName)
        {
            // AsNoTracking returns a detached entity. To persist edits to it, pass it to
            // UpdateInfo, which attaches it with Update.
            return await _context.WelnorexEbay.AsNoTracking().FirstOrDefaultAsync(w => w.UserID == UserID && w.EbayUserName == EbayUserName && w.IsDeleted == false);
        }

        public async Task<BaseResponse> AddInfo(WelnorexEbay welnorexEbay)
        {
            // Only staged here; Save writes it and reports any database error as a failed response
            // instead of throwing.
            await _context.WelnorexEbay.AddAsync(welnorexEbay);
            return await Save("eBay account added!");
        }

        public async Task<BaseResponse> UpdateWareHouseInfo(int ID, int WareHouseID)
        {
            // Only non-deleted accounts can change. A missing or deleted ID returns
            // ACCOUNT_NOT_FOUND without touching the database.
            var welnorexEbay = await _context.WelnorexEbay.FirstOrDefaultAsync(w => w.ID == ID && w.IsDeleted == false);
            if (welnorexEbay == null)
                return new BaseResponse { Success = false, ErrorCode = "ACCOUNT_NOT_FOUND", ErrorMessage = "eBay account not found!", Message = "" };
            welnorexEbay.WareHouseID = WareHouseID;
            welnorexEbay.ModifiedDate = DateTime.Now;
            // The entity is already tracked; Update also marks every column as modified, so the
            // whole row is written.
            _context.WelnorexEbay.Update(welnorexEbay);
            return await Save("eBay warehouse updated!");
        }

        public async Task<BaseResponse> UpdateInfo(WelnorexEbay welnorexEbay)
        {
            // Update attaches the given entity and marks all its columns as modified, so any field
            // left unset on it overwrites the stored value.
            _context.WelnorexEbay.Update(welnorexEbay);
            return await Save("eBay account updated!");
        }

        public async Task<BaseResponse> DeleteInfo(int ID)
        {
            var welnorexEbay = await _context.WelnorexEbay.FirstOrDefaultAsync(w => w.ID == ID && w.IsDeleted == false);
            if (welnorexEbay == null)
                return new BaseResponse { Success = false, ErrorCode = "ACCOUNT_NOT_FOUND", ErrorMessage = "eBay account not found!", Message = "" };
            // Soft delete: the row stays, flagged deleted and inactive, so GetAllUsers,
            // GetUserInfo and the lookups above stop returning it.
            welnorexEbay.IsDeleted = true;
            welnorexEbay.IsActive = false;
            _context.WelnorexEbay.Update(welnorexEbay);
            return await Save("eBay account deleted!");
        }

        public async Task<HttpResponseMessage> GetEbayUser(string oAuthToken)
        {
            // A plain bearer-token GET; the caller reads and checks the raw response.
            return await GetData(oAuthToken, EbayConstants.PROD_USER);
        }

        public async Task<OAuthResponse> GetOAuthUserToken(WelnorexEbayConfig welnorexEbayConfig, string code)
        {
            // Authorization-code grant. Under OAuth the redirect URI must match the one used when
            // the code was issued.
            var token = await Token(welnorexEbayConfig.ProdAppID, welnorexEbayConfig.ProdCertID, new Dictionary<string, string>
            {
                [EbayConstants.PAYLOAD_GRANT_TYPE] = EbayConstants.PAYLOAD_VALUE_AUTHORIZATION_CODE,
                [EbayConstants.PAYLOAD_CODE] = code,
                [EbayConstants.PAYLOAD_REDIRECT_URI] = welnorexEbayConfig.ProdRedirectURLName
            });
            // An OAuth error body carries error and optionally error_description; the description
            // is preferred as the message.
            if (token["error"] != null)
                return new OAuthResponse { ErrorMessage = (string)token["error_description"] ?? (string)token["error"] };
            // Expiry times are absolute local times: now plus the given seconds, so expires_in
            // 7200 means two hours from now. A missing expires_in or refresh_token_expires_in
            // makes the int cast throw.
            return new OAuthResponse
            {
                AccessToken = new OAuthToken { Token = (string)token[EbayConstants.ACCESS_TOKEN], ExpiresOn = DateTime.Now.AddSeconds((int)token[EbayConstants.EXPIRES_IN]) },
                RefreshToken = new OAuthToken { Token = (string)token["refresh_token"], ExpiresOn = DateTime.Now.AddSeconds((int)token["refresh_token_expires_in"]) }
            };
        }

        public async Task<HttpResponseMessage> GetData(string oAuthToken, string ApiUrl)
        {
            // GET with a null body, so Send leaves Content unset.
            return await Send(oAuthToken, HttpMethod.Get, ApiUrl, null);
        }

        public async Task<HttpResponseMessage> PostData(string oAuthToken, string ApiUrl, string feedType, string jsonObject = "")
        {
            // With no body supplied, it posts a minimal feed task made of the feedType and schema
            // version 1.0.
            if (string.IsNullOrEmpty(jsonObject))
                jsonObject = JsonConvert.SerializeObject(new { feedType = feedType, schemaVersion = "1.0" });
            return await Send(oAuthToken, HttpMethod.Post, ApiUrl, jsonObject);
        }

        public async Task<JsonResult> GetOAuthApplicationToken(string appId, string certId)
        {
            // Client-credentials grant, which yields an application token tied to no eBay user.
            return TokenResult(await Token(appId, certId, new Dictionary<string, string>
            {
                [EbayConstants.PAYLOAD_GRANT_TYPE] = EbayConstants.PAYLOAD_VALUE_CLIENT_CREDENTIALS
            }));
        }

        public async Task<JsonResult> GetOAuthUserRefreshToken(WelnorexEbayConfig welnorexEbayConfig, WelnorexEbay welnorexEbay)
        {
            // Refresh-token grant using the account's stored OAuthRefreshToken. The new token is
            // only returned; nothing is saved to the account here.
            return TokenResult(await Token(welnorexEbayConfig.ProdAppID, welnorexEbayConfig.ProdCertID, new Dictionary<string, string>
            {
                [EbayConstants.PAYLOAD_GRANT_TYPE] = EbayConstants.PAYLOAD_VALUE_REFRESH_TOKEN,
                [EbayConstants.PAYLOAD_REFRESH_TOKEN] = welnorexEbay.OAuthRefreshToken
            }));
        }

        public async Task<string> DownloadOrders(WelnorexEbay welnorexEbay, OrderRoot orderRoot)
        {
            int downloaded = 0;
            foreach (var order in orderRoot.Orders)
            {
                // Orders already imported for this company, matched by OrderId among non-deleted
                // rows, are skipped, so rerunning a download does not duplicate them.
                if (await _context.WelnoRexOrders.AnyAsync(f => f.OrderId == order.OrderId && f.CompanyId == welnorexEbay.CompanyID && f.isDeleted == false))
                    continue;
                // Only the first fulfillment instruction's ShipTo is read. Missing ShipTo or
                // address objects fall back to empty ones, so the fields below become null instead
                // of throwing.
                var shipTo = order.FulfillmentStartInstructions.FirstOrDefault()?.ShippingStep?.ShipTo ?? new EbayShipTo();
                var address = shipTo.ContactAddress ?? new EbayContactAddress();
                // Imported orders enter the OrderImport queue with status New. They are tagged
                // Account "eBay" with the seller name in ItemAccount, the two values
                // SyncShippedOrders later matches on.
                var newOrder = new WelnoRexOrders
                {
                    OrderId = order.OrderId,
                    EBayLegacyOrderId = order.LegacyOrderId,
                    UserId = welnorexEbay.UserID,
                    CompanyId = welnorexEbay.CompanyID,
                    StoreId = welnorexEbay.StoreId,
                    OrderDate = order.CreationDate,
                    ActionId = 1,
                    OrderQueueId = (int)ShipmentOrderQueueIDs.OrderImport,
                    MarketplaceInd = true,
                    BuyerUserId = order.Buyer?.Username,
                    BuyerFullName = shipTo.FullName,
                    RecipientName = shipTo.FullName,
                    Email = shipTo.Email,
                    StreetAddress1 = address.AddressLine1,
                    StreetAddress2 = address.AddressLine2,
                    City = address.City,
                    StateDesc = address.StateOrProvince,
                    ZipCode = address.PostalCode,
                    CountryDesc = address.CountryCode,
                    TotalPaid = order.PricingSummary?.Total?.value,
                    TotalMarketplaceFee = order.TotalMarketplaceFee?.value,
                    Currency = order.PricingSummary?.Total?.currency,
                    ShipmentStatusID = (int)ShipmentStatusIDs.OrderNew,
                    ShipmentStatus = "New",
                    Account = "eBay",
                    ItemAccount = welnorexEbay.EbayUserName,
                    WarehouseId = welnorexEbay.WareHouseID,
                    insertDate = DateTime.Now,
                    isActive = true,
                    isDeleted = false
                };
                await _context.WelnoRexOrders.AddAsync(newOrder);
                // Saved before the items so the database assigns newOrder.ID, which every item
                // needs as WelnoRexOrderID.
                await _context.SaveChangesAsync();
                // One OrderItems row per eBay line item. The SKU fills both ItemName and SKU, and
                // the line item id goes into ItemNumber, which SyncShippedOrders sends back as
                // lineItemId.
                await _context.OrderItems.AddRangeAsync(order.LineItems.Select(l => new OrderItems
                {
                    WelnoRexOrderID = newOrder.ID,
                    OrderId = newOrder.OrderId,
                    UserId = newOrder.UserId,
                    CompanyId = newOrder.CompanyId,
                    EBayLegacyItemId = l.LegacyItemId,
                    ItemName = l.Sku,
                    SKU = l.Sku,
                    ItemNumber = l.LineItemId,
                    ItemDescription = l.Title,
                    Quantity = l.Quantity,
                    SubTotal = l.Total?.value,
                    isDeleted = false
                }));
                // Each order is committed on its own. An exception partway through propagates and
                // leaves the earlier orders saved, including this order's header if only the item
                // save failed.
                await _context.SaveChangesAsync();
                downloaded++;
            }
            // Counts only new orders: 5 received with 2 already present gives "3 order(s)
            // downloaded!".
            return downloaded + " order(s) downloaded!";
        }

        public async Task<string> DownloadListing(WelnorexEbay welnorexEbay, ActiveInventoryReport inventoryRoot)
        {
            // The SKU is passed as the title too. Each call stages an insert or an update, and the
            // single save below writes them all.
            foreach (var sku in inventoryRoot.SKUDetails)
                await SaveListing(welnorexEbay, sku.SKU, sku.SKU, sku.ItemID, sku.Price, sku.Quantity);
            await _context.SaveChangesAsync();
            // The count is of report entries, not of rows newly added.
            return inventoryRoot.SKUDetails.Count + " listing(s) downloaded!";
        }

        public async Task<string> DownloadTradingListing(WelnorexEbay welnorexEbay, string timeZone)
        {
            // Uses the XML Trading API rather than REST. The body asks GetMyeBaySelling for the
            // active list only, and the token goes in X-EBAY-API-IAF-TOKEN instead of a Bearer
            // header.
            var request = new HttpRequestMessage(HttpMethod.Post, Url("https://api.ebay.com/ws/api.dll"))
            {
                Content = new StringContent("<?xml version=\"1.0\" encoding=\"utf-8\"?><GetMyeBaySellingRequest xmlns=\"urn:ebay:apis:eBLBaseComponents\"><ActiveList><Include>true</Include></ActiveList></GetMyeBaySellingRequest>", Encoding.UTF8, "text/xml")
            };
            request.Headers.Add("X-EBAY-API-IAF-TOKEN", welnorexEbay.OAuthToken);
            request.Headers.Add("X-EBAY-API-CALL-NAME", EbayConstants.PROD_TRADING_API_LISTING);
            request.Headers.Add("X-EBAY-API-SITEID", "0");
            request.Headers.Add("X-EBAY-API-COMPATIBILITY-LEVEL", "967");
            var response = await _httpClientFactory.CreateClient().SendAsync(request);
            // A non-success status returns a message instead of throwing, and nothing is saved.
            if (!response.IsSuccessStatusCode)
                return "Trading listing download failed: " + response.StatusCode;
            XNamespace ns = "urn:ebay:apis:eBLBaseComponents";
            // Reads every Item element anywhere in the reply. Names must carry eBay's namespace,
            // or they match nothing.
            var items = XDocument.Parse(await response.Content.ReadAsStringAsync()).Descendants(ns + "Item").ToList();
            // Explicit XElement casts to long, decimal or int throw when the element is missing,
            // for example an item with no ItemID or no SellingStatus. A missing SKU or Title just
            // gives null.
            foreach (var item in items)
                await SaveListing(welnorexEbay, (string)item.Element(ns + "SKU"), (string)item.Element(ns + "Title"), (long)item.Element(ns + "ItemID"),
                    (decimal)item.Element(ns + "SellingStatus").Element(ns + "CurrentPrice"), (int)item.Element(ns + "QuantityAvailable"));
            await _context.SaveChangesAsync();
            return items.Count + " listing(s) downloaded!";
        }

        public async Task<List<string>> SyncShippedOrders(WelnorexEbay welnorexEbay)
        {
            var messages = new List<string>();
            // Picks this seller's eBay orders that are marked Shipped and whose EbayShippedInd is
            // not true; the != true test also picks rows where it is null.
            var orders = await _context.WelnoRexOrders.Where(o => o.CompanyId == welnorexEbay.CompanyID && o.Account == "eBay" && o.ItemAccount == welnorexEbay.EbayUserName
                && o.isDeleted == false && o.ShipmentStatus == "Shipped" && o.EbayShippedInd != true).ToListAsync();
            foreach (var order in orders)
            {
                var items = await _context.OrderItems.Where(i => i.WelnoRexOrderID == order.ID && i.isDeleted == false).ToListAsync();
                // Fulfillment body: each item's ItemNumber and quantity, the buy-shipment date in
                // UTC with fixed .000 milliseconds, the carrier name (USPS when none is set) and
                // the tracking number. A local 14:05:09 in UTC-5 is sent as 19:05:09.000Z.
                var fulfillment = JsonConvert.SerializeObject(new
                {
                    lineItems = items.Select(i => new { lineItemId = i.ItemNumber, quantity = i.Quantity }),
                    shippedDate = order.BuyShipmentDate.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.000Z"),
                    shippingCarrierCode = order.ShipmentmethodName ?? "USPS",
                    trackingNumber = order.TrackingNo
                });
                var response = await Send(welnorexEbay.OAuthToken, HttpMethod.Post, EbayConstants.PROD_ORDER_URL(order.OrderId), fulfillment);
                // Only a successful post sets EbayShippedInd, so failed orders are picked again on
                // the next run. Each failure adds eBay's response body to the messages.
                if (response.IsSuccessStatusCode)
                {
                    order.EbayShippedInd = true;
                    _context.WelnoRexOrders.Update(order);
                    messages.Add(order.OrderId + " marked shipped");
                }
                else
                    messages.Add(order.OrderId + ": " + await response.Content.ReadAsStringAsync());
            }
            // One save at the end writes all the flags. If it fails, orders eBay already accepted
            // stay unflagged and are posted again on the next run.
            await _context.SaveChangesAsync();
            return messages;
        }

        public async Task<List<Response>> UpdatePriceAndQuantity(WelnorexEbay welnorexEbay, List<EbayListingPriceQuantity> listingPriceQuantity)
        {
            // One bulk entry per listing, putting the same Quantity on both the ship-to
            // availability and the offer. The price uses invariant culture, so 12.5 is sent as
            // "12.5" and never "12,5", always in USD.
            var requests = listingPriceQuantity.Select(l => new
            {
                sku = l.SKU,
                shipToLocationAvailability = new { quantity = l.Quantity },
                offers = new[] { new { offerId = l.OfferId, availableQuantity = l.Quantity, price = new { value = l.Price.ToString(System.Globalization.CultureInfo.InvariantCulture), currency = "USD" } } }
            });
            var response = await Send(welnorexEbay.OAuthToken, HttpMethod.Post, EbayConstants.PROD_UPDATE_PRICE_QTY_URL, JsonConvert.SerializeObject(new { requests }));
            var body = JObject.Parse(await response.Content.ReadAsStringAsync());
            // Returns eBay's per-SKU responses. When the body has no responses array, it returns a
            // single Response holding only the HTTP status code.
            return body["responses"]?.ToObject<List<Response>>() ?? new List<Response> { new Response { StatusCode = (int)response.StatusCode } };
        }

        public async Task<string> DownloadListingOffers(WelnorexEbay welnorexEbay)
        {
            int updated = 0;
            // Only this seller's non-deleted eBay listings are checked, with one offer lookup per
            // listing.
            var listings = await _context.WelnorexListing.Where(l => l.CompanyId == welnorexEbay.CompanyID && l.Marketplace == "eBay" && l.SellerId == welnorexEbay.EbayUserName && l.IsDeleted == false).ToListAsync();
            foreach (var listing in listings)
            {
                // The SellerSKU is escaped because it becomes part of the request URL.
                var response = await GetData(welnorexEbay.OAuthToken, EbayConstants.PROD_GET_OFFERS_URL(Uri.EscapeDataString(listing.SellerSKU)));
                // A failed call or an empty offers array leaves the listing unchanged and skips
                // it.
                var offer = response.IsSuccessStatusCode ? JObject.Parse(await response.Content.ReadAsStringAsync())["offers"]?.FirstOrDefault() : null;
                if (offer == null)
                    continue;
                // Only the first offer is read. StoreKey takes its offerId, and a missing price or
                // quantity keeps the stored value.
                listing.StoreKey = (string)offer["offerId"];
                listing.Price = (double?)offer["pricingSummary"]?["price"]?["value"] ?? listing.Price;
                listing.QtyOnMarketplace = (int?)offer["availableQuantity"] ?? listing.QtyOnMarketplace;
                listing.ModifyDate = DateTime.Now;
                _context.WelnorexListing.Update(listing);
                updated++;
            }
            // The count covers only listings that had an offer: 10 listings of which 4 have offers
            // gives "4 listing offer(s) downloaded!".
            await _context.SaveChangesAsync();
            return updated + " listing offer(s) downloaded!";
        }

        /// <summary>
        /// The user's time zone (TimeZones.TimeZoneDesc), UTC when none is set.
        /// </summary>
        public async Task<string> GetTimeZone(int userId)
        {
            // Inner join: a user with no matching TimeZones row, or no user row at all, yields
            // null here.
            var timeZone = await (from u in _context.Users
                                  join t in _context.TimeZones on u.TimeZoneId equals t.ID
                                  where u.UserId == userId
                                  select t.TimeZoneDesc).FirstOrDefaultAsync();
            return string.IsNullOrEmpty(timeZone) ? "UTC" : timeZone;
        }

        private async Task SaveListing(WelnorexEbay welnorexEbay, string sku, string title, long itemId, decimal price, int quantity)
        {
            // Matches on company, marketplace eBay and SellerSKU among non-deleted rows. The
            // seller name is not part of the match, so two eBay accounts of one company share the
            // row for a given SKU.
            var listing = await _context.WelnorexListing.FirstOrDefaultAsync(l => l.CompanyId == welnorexEbay.CompanyID && l.Marketplace == "eBay" && l.SellerSKU == sku && l.IsDeleted == false);
            if (listing == null)
            {
                // A new row takes its defaults from the account: its warehouse, store and user,
                // the USD currency and active status.
                listing = new WelnorexListing { SellerSKU = sku, WelnorexSKU = sku, Marketplace = "eBay", SellerId = welnorexEbay.EbayUserName, CompanyId = welnorexEbay.CompanyID, StoreID = welnorexEbay.StoreId, WarehouseId = welnorexEbay.WareHouseID, InsertUserId = welnorexEbay.UserID, InsertDate = DateTime.Now, IsActive = true, Currency = "USD" };
                await _context.WelnorexListing.AddAsync(listing);
            }
            else
                _context.WelnorexListing.Update(listing);
            listing.ListingTitle = title;
            listing.ListingNumber = itemId;
            // The decimal price is converted to the listing's double field.
            listing.Price = (double)price;
            listing.QtyOnMarketplace = quantity;
            listing.ModifyDate = DateTime.Now;
        }

        private async Task<BaseResponse> Save(string message)
        {
            // Lets the account methods report database errors as Success false with code
            // EXC_EBAY_ACCOUNT and the exception text, instead of throwing. Failed changes stay
            // tracked on the context, so a later save on it tries them again.
            try
            {
                await _context.SaveChangesAsync();
                return new BaseResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = message };
            }
            catch (Exception ex)
            {
                return new BaseResponse { Success = false, ErrorCode = "EXC_EBAY_ACCOUNT", ErrorMessage = ex.Message, Message = "" };
            }
        }

        private static JsonResult TokenResult(JObject token)
        {
            // Shapes the JSON handed back to callers: the access token, its absolute expiry (null
            // when expires_in is absent) and any OAuth error text.
            return new JsonResult(new
            {
                Access_Token = (string)token[EbayConstants.ACCESS_TOKEN],
                Expires_On = token[EbayConstants.EXPIRES_IN] == null ? (DateTime?)null : DateTime.Now.AddSeconds((int)token[EbayConstants.EXPIRES_IN]),
                Error = (string)token["error_description"] ?? (string)token["error"]
            });
        }

        private async Task<JObject> Token(string appId, string certId, Dictionary<string, string> payload)
        {
            // Sends the grant form-encoded, with Basic auth built from the app id and cert id
            // joined by the delimiter and base64-encoded.
            var request = new HttpRequestMessage(HttpMethod.Post, Url(EbayConstants.PROD_OAUTH_URL)) { Content = new FormUrlEncodedContent(payload) };
            request.Headers.Authorization = new AuthenticationHeaderValue(EbayConstants.HEADER_PREFIX_BASIC,
                Convert.ToBase64String(Encoding.UTF8.GetBytes(appId + EbayConstants.CREDENTIAL_DELIMITER + certId)));
            var response = await _httpClientFactory.CreateClient().SendAsync(request);
            // The status code is not checked, because the callers read OAuth errors from the
            // parsed body. A body that is not a JSON object makes Parse throw.
            return JObject.Parse(await response.Content.ReadAsStringAsync());
        }

        private async Task<HttpResponseMessage> Send(string oAuthToken, HttpMethod method, string apiUrl, string json)
        {
            var request = new HttpRequestMessage(method, Url(apiUrl));
            request.Headers.Authorization = new AuthenticationHeaderValue(EbayConstants.HEADER_PREFIX_BEARER, oAuthToken);
            // Every REST call carries the marketplace id header taken from EbayConstants.
            request.Headers.Add(EbayConstants.PAYLOAD_MARKETPLACE_ID, EbayConstants.HEADER_MARKETPLACE_ID);
            // A null body means no Content at all, as for GET.
            if (json != null)
                request.Content = new StringContent(json, Encoding.UTF8, EbayConstants.HEADER_APPLICATION_JSON);
            return await _httpClientFactory.CreateClient().SendAsync(request);
        }

        /// <summary>
        /// The same path and query on Ebay:ApiBase.
        /// </summary>
        private string Url(string ebayUrl)
        {
            // Keeps only the path and query, so the scheme and host of the given URL are dropped,
            // and a trailing slash on ApiBase is trimmed to avoid a double slash. For example,
            // ApiBase "X/" and a URL whose path is /ws/api.dll give "X/ws/api.dll". A relative URL
            // makes new Uri throw.
            return _apiBase.TrimEnd('/') + new Uri(ebayUrl).PathAndQuery;
        }
    }
}
