/*
 * Calls the Web API through _client, in one test also the client Stub, and reads the database back
 * through _api.Db to see that each update was stored. Several tests first await other tests of the
 * class, EbayListingIsPushed or UspsBuysALabel, as setup, and add rows through Add or AddOrder
 * before calling the endpoint. Repeated calls then check that a finished action is refused or not
 * done again.
 */
using System.Net;
using System.Net.Http.Json;
using Shipping.Models;
using Shipping.Models.eBay;
using Xunit;

namespace WebApi.Tests;

/// <summary>
/// Changes made to rows read without change tracking reach the database: the Stripe customer of a
/// user, the default card, an eBay account's warehouse and deletion, eBay listings refreshed from the
/// offers and the active list, the shipped mark of eBay orders, the scan-form flag of USPS shipments.
/// </summary>
public partial class OutsideServicesTests
{
    [Fact]
    public async Task StripeCustomerIsKeptOnTheUser()
    {
        // A listing call alone must leave a customer id with the "cus_" prefix on the user row.
        var response = await _client.GetAsync($"/api/CreditCard/GetStripeCards?userid={_user}&companyid={_co}");
        // The response body serves as the failure message.
        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
        Assert.StartsWith("cus_", await _api.Db(db => db.Users.Single(u => u.UserId == _user).StripeCustomerId));
    }

    [Fact]
    public async Task NewDefaultCardReplacesTheOldOne()
    {
        var card = new { companyID = _co, userID = _user, firstName = "Sam", lastName = "Seller", cardNumber = "4242", expirationYear = "2030", expirationMonth = "12", billingAddress = "1 Main St", city = "Memphis", stateCode = "TN", stateDesc = "Tennessee", stateShort = "TN",
            zipCode = "38017", countryCode = "US", countryDesc = "United States", countryShort = "US", stripeCustomerID = "tok_visa", stripeCardID = "card_1", stripeEmail = "sam@localhost", isDefault = false };
        await Ok("/api/CreditCard/AddStripeCreditCard", card);
        // The with expression copies the anonymous object, changing only the card id and the
        // default mark.
        await Ok("/api/CreditCard/AddStripeCreditCard", card with { stripeCardID = "card_2", isDefault = true });
        // Exactly one default card must remain for the company, and it must be the one added
        // second.
        Assert.Equal(new[] { "card_2" }, await _api.Db(db => db.CreditCardInfo.Where(c => c.CompanyID == _co && c.isDefault == true).Select(c => c.StripeCardID).ToArray()));
    }

    [Fact]
    public async Task EbayAccountWarehouseIsChangedThenDeleted()
    {
        var ebay = await Add(new WelnorexEbay { UserID = _user, CompanyID = _co, EbayUserName = "wh" + _co });
        // The body is null and the ids travel in the query string.
        Assert.True((await _client.PutAsync($"/api/Ebay/UpdateWareHouseInfo?ID={ebay.ID}&WareHouseID=5", null)).IsSuccessStatusCode);
        Assert.Equal(5, await _api.Db(db => db.WelnorexEbay.Single(e => e.ID == ebay.ID).WareHouseID));
        Assert.True((await _client.PutAsync($"/api/Ebay/DeleteUserInfo?ID={ebay.ID}", null)).IsSuccessStatusCode);
        // Once deleted, the same account is refused with 422.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await _client.PutAsync($"/api/Ebay/DeleteUserInfo?ID={ebay.ID}", null)).StatusCode);
    }

    [Fact]
    public async Task EbayListingOffersAreDownloaded()
    {
        await EbayListingIsPushed();
        // SellerId and SellerSKU follow the same _co-based names as the query string of the
        // download.
        var listing = await Add(new WelnorexListing { CompanyId = _co, Marketplace = "eBay", SellerId = "seller" + _co, SellerSKU = "EB-" + _co, WelnorexSKU = "EB-" + _co, IsActive = true, InsertDate = DateTime.Now });
        var body = await Ok($"/api/Ebay/DownloadListingOffers?UserID={_user}&EbayUserName=seller{_co}", new { });
        Assert.Equal("1 listing offer(s) downloaded!", body.GetString());
        var saved = await _api.Db(db => db.WelnorexListing.Single(l => l.Id == listing.Id));
        // StoreKey, quantity and price must come from the downloaded offer: "offer-" before the
        // SKU, 7 and 12.5.
        Assert.Equal(("offer-EB-" + _co, 7, 12.5), (saved.StoreKey, saved.QtyOnMarketplace, saved.Price));
    }

    [Fact]
    public async Task EbayTradingListingRefreshesAKnownListing()
    {
        await EbayListingIsPushed();
        var listing = await Add(new WelnorexListing { CompanyId = _co, Marketplace = "eBay", SellerId = "seller" + _co, SellerSKU = "EB-" + _co, WelnorexSKU = "EB-" + _co, IsActive = true, InsertDate = DateTime.Now });
        // User, seller and action name travel as one comma-separated route segment.
        var response = await _client.GetStringAsync($"/api/Ebay/GetData/{_user},seller{_co},DownLoadTradingListings");
        Assert.Contains("1 listing(s) downloaded!", response);
        var saved = await _api.Db(db => db.WelnorexListing.Single(l => l.Id == listing.Id));
        Assert.Equal((7, 12.5), (saved.QtyOnMarketplace, saved.Price));
    }

    [Fact]
    public async Task EbayShippedOrderIsReportedOnce()
    {
        await EbayListingIsPushed();
        // The new order's id is posted to the stub's eBay order list before syncing.
        var order = await AddOrder();
        (await Stub.PostAsJsonAsync("/ebay/test/orders", new { orderId = order.OrderId })).EnsureSuccessStatusCode();
        (order.Account, order.ItemAccount, order.ShipmentStatus, order.TrackingNo) = ("eBay", "seller" + _co, "Shipped", "9400111");
        // The order is set as shipped for this seller, with a tracking number, and saved before
        // the sync.
        await _api.Db(db => db.Update(order));
        var first = await Ok($"/api/Ebay/SyncShippedOrders/{_user},seller{_co}", new { });
        // The first sync returns exactly one message: the order id followed by " marked shipped".
        Assert.Equal(order.OrderId + " marked shipped", Assert.Single(first.EnumerateArray()).GetString());
        // A second sync returns an empty array, so the order is reported only once.
        Assert.Empty((await Ok($"/api/Ebay/SyncShippedOrders/{_user},seller{_co}", new { })).EnumerateArray());
    }

    [Fact]
    public async Task UspsScanFormFlagsTheShipments()
    {
        await UspsBuysALabel();
        var body = await Ok($"/api/EOD/CreateUSPSScanForm?UserId={_user}&CompanyId={_co}", new { });
        Assert.True(body.GetProperty("success").GetBoolean(), body.ToString());
        // Every shipment of the company must have IsScanFormCreated set.
        Assert.True(await _api.Db(db => db.OrderShipment.Where(s => s.CompanyId == _co).All(s => s.IsScanFormCreated == true)));
        // A second call finds no shipment left and reports "No shipments".
        Assert.Equal("No shipments", (await Ok($"/api/EOD/CreateUSPSScanForm?UserId={_user}&CompanyId={_co}", new { })).GetProperty("message").GetString());
    }
}
