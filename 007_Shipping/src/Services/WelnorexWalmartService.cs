/*
 * Keeps Walmart seller accounts in the WelnorexWalmart table and uses them to call the Walmart
 * Marketplace API: it gets tokens, imports recent orders, cancels order lines, reads inventory and
 * pushes listing quantities and prices. Each public operation first loads the account through
 * Find, which is scoped to the company and skips deleted rows. API calls then go through Call,
 * which fetches a new token with Token when the stored one is missing or near expiry, and through
 * Send, which adds the common headers and returns the response body in Message. Token data is
 * written back onto the account row and saved, so the entity is changed by every token refresh.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.WalmartModel;
using Shipping.Requests;
using Shipping.Responses;
using System.Net.Http.Headers;
using System.Text;

namespace Shipping.Services
{
    /// <summary>
    /// Walmart seller accounts (table WelnorexWalmart) and the Walmart Marketplace API at Walmart:BaseAPI.
    /// </summary>
    public class WelnorexWalmartService : IWelnorexWalmart
    {
        private readonly ShipmentContext _context;
        private readonly IHttpClientFactory _httpClientFactory;
        /// <summary>
        /// Relative API paths are resolved against this base with new Uri(base, path). If the base
        /// has no trailing slash, its last path segment is replaced rather than kept.
        /// </summary>
        private readonly string _baseAPI;

        public WelnorexWalmartService(ShipmentContext context, IHttpClientFactory httpClientFactory, IConfiguration configuration)
        {
            _context = context;
            _httpClientFactory = httpClientFactory;
            _baseAPI = configuration.GetValue<string>("Walmart:BaseAPI");
        }

        public async Task<BaseResponse> AddWalmartAccount(AddWalmartAccountRequest req)
        {
            // StoreAlias is taken from the request's StoreAlice field, and insertDate is recorded
            // in UTC.
            var walmart = new WelnorexWalmart
            {
                CompanyID = req.CompanyID,
                UserID = req.UserID,
                StoreAlias = req.StoreAlice,
                AccountType = req.AccountType,
                UploadTrackingID = req.UploadTrackingID,
                clientID = req.clientID,
                ClientSecret = req.ClientSecret,
                insertBy = req.insertBy,
                insertDate = DateTime.UtcNow
            };
            await _context.WelnorexWalmart.AddAsync(walmart);
            // Save turns any exception during SaveChangesAsync into an EXC_WALMART_ACC failure
            // instead of throwing.
            return await Save("Walmart account configured!");
        }

        public async Task<BaseResponse> UpdateWalmartAccount(UpdateWalmartAccountRequest req)
        {
            // Because Find also matches CompanyID, an account id that belongs to another company
            // gives ACCOUNT_NOT_FOUND.
            var walmart = await Find(req.ID, req.CompanyID);
            if (walmart == null)
                return Failed("ACCOUNT_NOT_FOUND", "Walmart account not found!");
            walmart.StoreAlias = req.StoreAlice;
            walmart.AccountType = req.AccountType;
            walmart.clientID = req.clientID;
            walmart.ClientSecret = req.ClientSecret;
            walmart.UploadTrackingID = req.UploadTrackingID;
            walmart.UpdateBy = req.updateBy;
            walmart.UpdateUserID = req.updateUserID;
            walmart.UpdateDate = DateTime.UtcNow;
            _context.WelnorexWalmart.Update(walmart);
            return await Save("Walmart account updated!");
        }

        public async Task<BaseResponse> DeleteWalmartAccount(DeleteWalmartAccountRequest req)
        {
            var walmart = await Find(req.ID, req.CompanyID);
            if (walmart == null)
                return Failed("ACCOUNT_NOT_FOUND", "Walmart account not found!");
            // After the account is flagged deleted and inactive, Find no longer returns it, so
            // every API operation on it fails with ACCOUNT_NOT_FOUND.
            walmart.isDeleted = true;
            walmart.isActive = false;
            walmart.UpdateUserID = req.UserID;
            walmart.UpdateDate = DateTime.UtcNow;
            _context.WelnorexWalmart.Update(walmart);
            return await Save("Walmart account deleted!");
        }

        public async Task<List<WelnorexWalmart>> GetAllWalmartAccounts(int CompanyID)
        {
            return await _context.WelnorexWalmart.Where(w => w.CompanyID == CompanyID && w.isDeleted == false).ToListAsync();
        }

        public async Task<BaseResponse> getWalmartToken(GetWalmartTokenRequest req)
        {
            var walmart = await Find(req.WalmartID, req.CompanyID);
            if (walmart == null)
                return Failed("ACCOUNT_NOT_FOUND", "Walmart account not found!");
            // Token always requests a new token, whatever the expiry of the stored one.
            return await Token(walmart);
        }

        public async Task<BaseResponse> WalmartSyncOrders(WalmartSyncOrderRequest req)
        {
            var walmart = await Find(req.WalmartID, req.CompanyID);
            if (walmart == null)
                return Failed("ACCOUNT_NOT_FOUND", "Walmart account not found!");
            // The window covers orders created since the UTC date seven days ago. Call returns the
            // raw JSON body in Message on success.
            var response = await Call(walmart, HttpMethod.Get, "v3/orders?createdStartDate=" + DateTime.UtcNow.AddDays(-7).ToString("yyyy-MM-dd"), null);
            if (!response.Success)
                return response;
            var orders = JsonConvert.DeserializeObject<WalmartGetOrders>(response.Message).list.elements.order;
            int downloaded = 0;
            foreach (var order in orders)
            {
                // The local order id is the store alias joined to Walmart's purchase order id, so
                // alias ST1 and order 123 give ST1-123. An existing non-deleted order with that id
                // in the company is skipped, so repeated syncs do not duplicate orders.
                string orderId = walmart.StoreAlias + "-" + order.purchaseOrderId;
                if (await _context.WelnoRexOrders.AnyAsync(f => f.OrderId == orderId && f.CompanyId == req.CompanyID && f.isDeleted == false))
                    continue;
                var address = order.shippingInfo.postalAddress;
                var lines = order.orderLines.orderLine;
                // The order date arrives as Unix milliseconds. TotalPaid is the sum of every
                // charge on every order line.
                var newOrder = new WelnoRexOrders
                {
                    OrderId = orderId,
                    UserId = req.UserID,
                    CompanyId = req.CompanyID,
                    OrderDate = DateTimeOffset.FromUnixTimeMilliseconds(order.orderDate).UtcDateTime,
                    ActionId = 1,
                    OrderQueueId = (int)ShipmentOrderQueueIDs.OrderImport,
                    MarketplaceInd = true,
                    RecipientName = address.name,
                    StreetAddress1 = address.address1,
                    StreetAddress2 = address.address2,
                    City = address.city,
                    StateDesc = address.state,
                    ZipCode = address.postalCode,
                    CountryDesc = address.country,
                    Phone = order.shippingInfo.phone,
                    TotalPaid = lines.SelectMany(l => l.charges.charge).Sum(c => c.chargeAmount.amount),
                    Currency = "USD",
                    ShipmentStatusID = (int)ShipmentStatusIDs.OrderNew,
                    ShipmentStatus = "New",
                    Account = "Walmart",
                    insertDate = DateTime.Now,
                    isActive = true,
                    isDeleted = false
                };
                await _context.WelnoRexOrders.AddAsync(newOrder);
                // The order is saved first so that its generated ID is available as the foreign
                // key of its items.
                await _context.SaveChangesAsync();
                // One item is created for each order line, with the line's SKU as ItemName, its
                // quantity converted to int and its charges summed as SubTotal.
                await _context.OrderItems.AddRangeAsync(lines.Select(l => new OrderItems
                {
                    WelnoRexOrderID = newOrder.ID,
                    OrderId = newOrder.OrderId,
                    UserId = newOrder.UserId,
                    CompanyId = newOrder.CompanyId,
                    ItemName = l.item.sku,
                    ItemNumber = l.lineNumber,
                    ItemDescription = l.item.productName,
                    Quantity = Convert.ToInt32(l.orderLineQuantity.amount),
                    SubTotal = l.charges.charge.Sum(c => c.chargeAmount.amount),
                    isDeleted = false
                }));
                await _context.SaveChangesAsync();
                downloaded++;
            }
            // The count includes only the orders newly stored in this call, not the skipped ones.
            return new BaseResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = downloaded + " order(s) downloaded!" };
        }

        public async Task<BaseResponse> WalmartCancelOrderLines(WalmartCancelOrderLinesRequest req)
        {
            var walmart = await Find(req.WalmartID, req.CompanyID);
            if (walmart == null)
                return Failed("ACCOUNT_NOT_FOUND", "Walmart account not found!");
            // The cancel body carries one order line with one status that holds the request's
            // reason, and the line number is sent as a string.
            var cancel = new WalmartCancelOrderLine();
            var line = new OrderLine { lineNumber = req.orderLineNumber.ToString() };
            line.orderLineStatuses.Add(new WalmartCancelOrderLineStatus { cancellationReason = req.OrderCancellationReason });
            cancel.orderCancellation.orderLines.orderLine.Add(line);
            return await Call(walmart, HttpMethod.Post, "v3/orders/" + req.purchaseOrderId + "/cancel", cancel);
        }

        public async Task<BaseResponse> WalmartInventory(WalmartGetInventoryRequest req)
        {
            var walmart = await Find(req.WalmartID, req.CompanyID);
            if (walmart == null)
                return Failed("ACCOUNT_NOT_FOUND", "Walmart account not found!");
            return await Call(walmart, HttpMethod.Get, "v3/inventories", null);
        }

        public async Task<BaseResponse> SyncQtyOnWalmart(SyncWalmartQtyRequest req)
        {
            // With an empty SyncQtyList this NO_LISTING failure is what is returned.
            BaseResponse response = Failed("NO_LISTING", "No listing to sync!");
            // The loop stops at the first missing account, missing listing or failed call, and
            // quantities already pushed for earlier items stay pushed.
            foreach (var item in req.SyncQtyList)
            {
                var walmart = await Find(item.WalmartID, req.CompanyID);
                var listing = await _context.WelnorexListing.FirstOrDefaultAsync(f => f.Id == item.ListingID && f.CompanyId == req.CompanyID && f.IsDeleted == false);
                if (walmart == null || listing == null)
                    return Failed("LISTING_NOT_FOUND", "Walmart account or listing not found!");
                // The SKU is URL-escaped for the query string, and the quantity sent is the
                // listing's locally stored QtyAvailable.
                response = await Call(walmart, HttpMethod.Put, "v3/inventory?sku=" + Uri.EscapeDataString(listing.SellerSKU),
                    new { sku = listing.SellerSKU, quantity = new { unit = "EACH", amount = listing.QtyAvailable } });
                if (!response.Success)
                    return response;
            }
            return response;
        }

        public async Task<BaseResponse> SyncPriceOnWalmart(SyncWalmartPriceRequest req)
        {
            BaseResponse response = Failed("NO_LISTING", "No listing to sync!");
            foreach (var item in req.PriceList)
            {
                var walmart = await Find(item.WalmartID, req.CompanyID);
                var listing = await _context.WelnorexListing.FirstOrDefaultAsync(f => f.Id == item.ListingID && f.CompanyId == req.CompanyID && f.IsDeleted == false);
                if (walmart == null || listing == null)
                    return Failed("LISTING_NOT_FOUND", "Walmart account or listing not found!");
                // The body holds one current price in USD for the listing's SKU.
                response = await Call(walmart, HttpMethod.Put, "v3/price",
                    new { sku = listing.SellerSKU, pricing = new[] { new { currentPrice = new { currency = "USD", amount = item.NewPrice } } } });
                if (!response.Success)
                    return response;
                // The local price changes only after Walmart accepts the new price, so a failed
                // call leaves the stored price as it was.
                listing.Price = (double)item.NewPrice;
                _context.WelnorexListing.Update(listing);
                await _context.SaveChangesAsync();
            }
            return response;
        }

        private async Task<WelnorexWalmart> Find(int id, int companyID)
        {
            return await _context.WelnorexWalmart.FirstOrDefaultAsync(f => f.ID == id && f.CompanyID == companyID && f.isDeleted == false);
        }

        private async Task<BaseResponse> Save(string message)
        {
            try
            {
                await _context.SaveChangesAsync();
                return new BaseResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = message };
            }
            catch (Exception ex)
            {
                return Failed("EXC_WALMART_ACC", ex.Message);
            }
        }

        private static BaseResponse Failed(string code, string message)
        {
            // Failures always have an empty Message, and the explanation goes in ErrorMessage.
            return new BaseResponse { Success = false, ErrorCode = code, ErrorMessage = message, Message = "" };
        }

        /// <summary>
        /// Client-credentials token of the account; stored on the account row.
        /// </summary>
        private async Task<BaseResponse> Token(WelnorexWalmart walmart)
        {
            // The token request posts grant_type=client_credentials as a form and authenticates
            // with Basic auth, the Base64 of clientID:ClientSecret.
            var request = new HttpRequestMessage(HttpMethod.Post, new Uri(new Uri(_baseAPI), "v3/token"))
            {
                Content = new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "client_credentials" })
            };
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(walmart.clientID + ":" + walmart.ClientSecret)));
            var response = await Send(request);
            if (!response.Success)
                return response;
            // The token JSON is read into the account entity type, and Newtonsoft's
            // case-insensitive property matching fills Access_token, Token_type and expires_in.
            var token = JsonConvert.DeserializeObject<WelnorexWalmart>(response.Message);
            walmart.Access_token = token.Access_token;
            walmart.Token_type = token.Token_type;
            walmart.expires_in = token.expires_in;
            // The expiry is stored as an absolute UTC time, so expires_in 900 gives now plus 15
            // minutes.
            walmart.expires_dte = DateTime.UtcNow.AddSeconds(token.expires_in);
            _context.WelnorexWalmart.Update(walmart);
            return await Save("Walmart token received!");
        }

        private async Task<BaseResponse> Call(WelnorexWalmart walmart, HttpMethod method, string path, object body)
        {
            // A new token is fetched when none is stored, when no expiry is stored, or when it
            // expires within the next minute, so a call is not sent with a token about to lapse.
            if (string.IsNullOrEmpty(walmart.Access_token) || walmart.expires_dte == null || walmart.expires_dte < DateTime.UtcNow.AddMinutes(1))
            {
                var token = await Token(walmart);
                if (!token.Success)
                    return token;
            }
            var request = new HttpRequestMessage(method, new Uri(new Uri(_baseAPI), path));
            // Walmart API calls carry the token in the WM_SEC.ACCESS_TOKEN header rather than an
            // Authorization header.
            request.Headers.Add("WM_SEC.ACCESS_TOKEN", walmart.Access_token);
            // A body is serialized as JSON only when one is given; GET calls pass null.
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            return await Send(request);
        }

        /// <summary>
        /// The answer's body is returned in Message.
        /// </summary>
        private async Task<BaseResponse> Send(HttpRequestMessage request)
        {
            try
            {
                // These headers are added to every request, token calls included, with a new
                // correlation GUID each time.
                request.Headers.Add("WM_SVC.NAME", "Walmart Marketplace");
                request.Headers.Add("WM_QOS.CORRELATION_ID", Guid.NewGuid().ToString());
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = await _httpClientFactory.CreateClient().SendAsync(request);
                string content = await response.Content.ReadAsStringAsync();
                // A non-success status returns the response body as ErrorMessage under
                // WALMART_API_ERROR.
                if (!response.IsSuccessStatusCode)
                    return Failed("WALMART_API_ERROR", content);
                return new BaseResponse { Success = true, ErrorCode = "", ErrorMessage = "", Message = content };
            }
            catch (Exception ex)
            {
                // Exceptions while sending or reading, such as network errors, become an
                // EXC_WALMART_API failure instead of propagating.
                return Failed("EXC_WALMART_API", ex.Message);
            }
        }
    }
}
