/*
 * Drives the API's Walmart routes over HTTP and checks both the JSON answers and the rows left in
 * the database. Each test first stores a Walmart account for the test company with AddWalmart. It
 * then seeds data, either orders through the Stub client or a listing with AddListing. Finally it
 * calls an /api/WelnorexWalmart route and reads the result back. Put and Answer unwrap replies:
 * some routes return Walmart's own reply as a JSON string inside the message property, and Answer
 * parses that string a second time. Orders and listings are read back by company id as well as by
 * their key.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using Shipping.Models;
using Xunit;

namespace WebApi.Tests;

/// <summary>
/// One test per Walmart job of the API, against the Walmart stand-in. Each account is a seller of its
/// own (client id of the company), so its orders and inventory are its own.
/// </summary>
public partial class OutsideServicesTests
{
    /// <summary>
    /// Every account that AddWalmart creates for this company shares this client id.
    /// PutWalmartOrder files orders under the same id, and the sync in
    /// WalmartOrdersAreDownloadedOnce then picks up the seeded order through the account.
    /// </summary>
    private string WalmartClient => "client-" + _co;

    /// <summary>
    /// Only the secret varies between calls, so two accounts from this helper share one client id.
    /// WalmartTokenIsStored relies on that to get a refusal for a second secret.
    /// </summary>
    private Task<WelnorexWalmart> AddWalmart(string secret = "secret") => Add(new WelnorexWalmart { CompanyID = _co, UserID = _user, StoreAlias = "WM" + _co, AccountType = 1, UploadTrackingID = 1, clientID = WalmartClient, ClientSecret = secret });

    /// <summary>
    /// WelnorexSKU and SellerSKU are both "WM-" followed by the company id. The inventory check
    /// later expects SellerSKU back as the Walmart sku, with QtyAvailable as the amount.
    /// </summary>
    private Task<WelnorexListing> AddListing(int qty, double price) => Add(new WelnorexListing { CompanyId = _co, WelnorexSKU = "WM-" + _co, SellerSKU = "WM-" + _co, ListingTitle = "Mug", QtyAvailable = qty, Price = price, IsActive = true, InsertDate = DateTime.Now });

    /// <summary>
    /// Registers a purchase order with one order line per entry in lines. Each line charges 9.5 USD
    /// with a quantity of "2" (a string), which fixes the totals asserted in the order tests. The
    /// plain JsonSerializerOptions has no naming policy, so property names go out exactly as
    /// written. EnsureSuccessStatusCode makes a failed seeding throw before the test goes on.
    /// </summary>
    private async Task PutWalmartOrder(string po, params string[] lines) => (await Stub.PostAsJsonAsync("/walmart/test/orders?clientId=" + WalmartClient, new
    {
        purchaseOrderId = po, orderDate = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
        shippingInfo = new { phone = "4795550100", postalAddress = new { name = "Wes Buyer", address1 = "1 Walnut St", city = "Bentonville", state = "AR", postalCode = "72712", country = "USA" } },
        orderLines = new { orderLine = lines.Select(n => new { lineNumber = n, item = new { productName = "Mug", sku = "WM-MUG" }, charges = new { charge = new[] { new { chargeType = "PRODUCT", chargeAmount = new { currency = "USD", amount = 9.5 } } } }, orderLineQuantity = new { unitOfMeasurement = "EACH", amount = "2" } }) },
    }, new JsonSerializerOptions())).EnsureSuccessStatusCode();

    /// <summary>
    /// Sends PUT, which the quantity and price routes take. The body is parsed as JSON whatever the
    /// status code, so a body that is not JSON throws here instead of reaching the asserts.
    /// </summary>
    private async Task<(HttpStatusCode Status, JsonElement Body)> Put(string url, object body)
    {
        var response = await _client.PutAsJsonAsync(url, body);
        return (response.StatusCode, JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement);
    }

    /// <summary>
    /// Walmart's reply arrives as a JSON string in message, so it is parsed a second time to reach
    /// its fields. A missing message, or one that is not JSON, throws.
    /// </summary>
    private static JsonElement Answer(JsonElement body) => JsonDocument.Parse(body.GetProperty("message").GetString()).RootElement;

    [Fact]
    public async Task WalmartTokenIsStored()
    {
        var walmart = await AddWalmart();
        var request = new HttpRequestMessage(HttpMethod.Post, "/api/WelnorexWalmart/GetWalmartToken") { Content = JsonContent.Create(new { walmartID = walmart.ID, companyID = _co }) };
        request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("YOUR_CLIENT_ID:YOUR_CLIENT_SECRET")));
        var response = await _client.SendAsync(request);
        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
        // The stored access token is read straight from the database; only its wm- prefix is
        // checked, not its full value.
        Assert.StartsWith("wm-", await _api.Db(db => db.WelnorexWalmart.Single(w => w.ID == walmart.ID).Access_token));
        // Another secret for the same client is refused by Walmart and the refusal is passed on.
        var wrong = await AddWalmart("other");
        var (status, body) = await Post("/api/WelnorexWalmart/WalmartSyncOrders", new { companyID = _co, walmartID = wrong.ID, userID = _user });
        Assert.Equal(HttpStatusCode.UnprocessableEntity, status);
        Assert.Equal("WALMART_API_ERROR", body.GetProperty("errorCode").GetString());
    }

    [Fact]
    public async Task WalmartOrdersAreDownloadedOnce()
    {
        var walmart = await AddWalmart();
        await PutWalmartOrder("PO-1", "1", "2");
        var request = new { companyID = _co, walmartID = walmart.ID, userID = _user };
        // PO-1 was just seeded, so exactly one order comes down on the first sync.
        Assert.Equal("1 order(s) downloaded!", (await Ok("/api/WelnorexWalmart/WalmartSyncOrders", request)).GetProperty("message").GetString());
        // Orders are stored under the account's StoreAlias, a dash and the Walmart purchase order
        // id: WM, then the company id, then -PO-1.
        var order = await _api.Db(db => db.WelnoRexOrders.Single(o => o.OrderId == walmart.StoreAlias + "-PO-1" && o.CompanyId == _co));
        // 19 is 9.5 + 9.5: each of the two lines adds its charge amount once, not times its
        // quantity of 2, which would give 38.
        Assert.Equal(("Bentonville", 19m), (order.City, (decimal)order.TotalPaid));
        // Each order line becomes its own item row carrying quantity 2, so two rows match.
        Assert.Equal(2, await _api.Db(db => db.OrderItems.Count(i => i.WelnoRexOrderID == order.ID && i.Quantity == 2)));
        // The same request again finds PO-1 already stored and downloads nothing.
        Assert.Equal("0 order(s) downloaded!", (await Ok("/api/WelnorexWalmart/WalmartSyncOrders", request)).GetProperty("message").GetString());
    }

    [Fact]
    public async Task WalmartOrderLineIsCancelled()
    {
        var walmart = await AddWalmart();
        await PutWalmartOrder("PO-2", "1", "2");
        var cancel = new { companyID = _co, userID = _user, walmartID = walmart.ID, purchaseOrderId = "PO-2", orderLineNumber = 2, orderCancellationReason = "CUSTOMER_REQUESTED_SELLER_TO_CANCEL" };
        // The reply holds Walmart's updated order. orderLine is an array in line order, so index 1
        // is line number 2.
        var lines = Answer(await Ok("/api/WelnorexWalmart/WalmartCancelOrderLine", cancel)).GetProperty("order").GetProperty("orderLines").GetProperty("orderLine");
        Assert.Equal("Cancelled", lines[1].GetProperty("orderLineStatuses").GetProperty("orderLineStatus")[0].GetProperty("status").GetString());
        Assert.False(lines[0].TryGetProperty("orderLineStatuses", out _));
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Post("/api/WelnorexWalmart/WalmartCancelOrderLine", cancel with { orderLineNumber = 9 })).Status);
    }

    [Fact]
    public async Task WalmartQuantityIsPushedAndInventoryRead()
    {
        var walmart = await AddWalmart();
        var listing = await AddListing(9, 10);
        // One entry per account and listing pair; the listing was created with quantity 9.
        var (status, body) = await Put("/api/WelnorexWalmart/SyncWalmartQty", new { companyID = _co, userID = _user, syncQtyList = new[] { new { walmartID = walmart.ID, listingID = listing.Id } } });
        // The body is the failure message, so a rejected push shows the API's error.
        Assert.True(status == HttpStatusCode.OK, body.ToString());
        // Reading inventory from the same account shows what the push stored; the first inventory
        // entry is checked.
        var inventory = Answer(await Ok("/api/WelnorexWalmart/SyncWalmartInventory", new { companyID = _co, userID = _user, walmartID = walmart.ID })).GetProperty("elements").GetProperty("inventories")[0];
        Assert.Equal((listing.SellerSKU, 9), (inventory.GetProperty("sku").GetString(), inventory.GetProperty("quantity").GetProperty("amount").GetInt32()));
        (status, body) = await Put("/api/WelnorexWalmart/SyncWalmartQty", new { companyID = _co, userID = _user, syncQtyList = new[] { new { walmartID = walmart.ID, listingID = 0 } } });
        // Listing id 0 matches no listing, so the push answers with LISTING_NOT_FOUND.
        Assert.Equal("LISTING_NOT_FOUND", body.GetProperty("errorCode").GetString());
    }

    [Fact]
    public async Task WalmartPriceIsPushed()
    {
        var walmart = await AddWalmart();
        var listing = await AddListing(1, 10);
        // Sends both the old price of 10 and the new price of 12.5 for the pair.
        var (status, body) = await Put("/api/WelnorexWalmart/SyncWalmartPrice", new { companyID = _co, userID = _user, priceList = new[] { new { walmartID = walmart.ID, listingID = listing.Id, oldPrice = 10, newPrice = 12.5 } } });
        Assert.True(status == HttpStatusCode.OK, body.ToString());
        // Walmart's reply reports the new price as its current price.
        Assert.Equal(12.5m, Answer(body).GetProperty("itemPriceResponse").GetProperty("currentPrice").GetProperty("amount").GetDecimal());
        // The local listing price becomes 12.5 as well, not only the one at Walmart.
        Assert.Equal(12.5, await _api.Db(db => db.WelnorexListing.Single(l => l.Id == listing.Id).Price));
    }
}
