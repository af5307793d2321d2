/*
 * These tests build a FedEx account and an order for the fixture's company, call the FedEx, eBay
 * and order search endpoints of the hosted API, and check the JSON answers and the saved rows.
 * FedExOrder builds the usual order of one item with a 16 LB parcel. The rate tests quote the same
 * order twice and compare totalNetCharge, changing an item or the order through _api.Db between
 * the two calls. The LTL test starts its own HttpListener and sets the app's freight rate URL to
 * it, so it can read the request the app sends.
 */
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using OutsideServices;
using Shipping.Models;
using Xunit;

namespace WebApi.Tests;

/// <summary>
/// Jobs that need only the reference rows of schema.sql (FedEx rates from its service rows, the
/// eBay application's settings), the order search by city with the default condition, and FedEx
/// batch labels merged from the label URLs. They share the fixture of OutsideServicesTests.
/// </summary>
public partial class OutsideServicesTests
{
    /// <summary>A FedEx account and an order of one item sent with the FedEx service named.</summary>
    private async Task<(int FedEx, WelnoRexOrders Order)> FedExOrder(string service)
    {
        // The account belongs to the test's company _co, so the endpoints below find it by the
        // returned ID together with companyId.
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "740561073", PostalCode = "38017", CountryShort = "US" });
        // Single throws unless exactly one FedExShippingMethods row has this Description, so
        // callers must pass a service name exactly as it is stored.
        int method = await _api.Db(db => db.FedExShippingMethods.Single(m => m.Description == service).ID);
        // The "F-" prefix plus the first eight hex digits of a new GUID keeps OrderIds distinct
        // across calls. The parcel is 16 LB at 10x8x4, which the rate tests change or compare
        // against.
        var order = await Add(new WelnoRexOrders
        {
            CompanyId = _co, UserId = _user, OrderId = "F-" + Guid.NewGuid().ToString("N")[..8], OrderDate = DateTime.Now, ShipmentMethod = method, RecipientName = "Ann Buyer", StreetAddress1 = "350 5th Ave",
            City = "New York", StateShort = "NY", ZipCode = "10118", CountryShort = "US", Phone = "2125550100", weightUnit = "LB", ParcelWeight = 16, ParcelLength = 10, ParcelWidth = 8, ParcelDepth = 4, insertDate = DateTime.Now, isActive = true,
        });
        // Exactly one item is added; FedExRatesAnOrderOfManyItemsByItsParcelWeight adds a second
        // one itself.
        await Add(new OrderItems { WelnoRexOrderID = order.ID, CompanyId = _co, ItemName = "SKU-1", SKU = "SKU-1", Quantity = 1 });
        return (fedEx.ID, order);
    }

    [Fact]
    public async Task FedExRatesTheServiceOfTheOrder()
    {
        var (fedEx, order) = await FedExOrder("FedEx 2Day®");
        var body = await Ok("/api/FedEx/GetFedExRateandTransit", new { companyId = _co, orderId = order.ID, shippingProfileID = _profile.ShippingProfileID, fedExId = fedEx });
        Assert.True(body.GetProperty("success").GetBoolean(), body.ToString());
        // The first rate reply must carry the enumerator of the order's own method (2Day), not
        // some other service.
        Assert.Equal("FEDEX_2_DAY", body.GetProperty("successResponse").GetProperty("output").GetProperty("rateReplyDetails")[0].GetProperty("serviceType").GetString());
    }

    [Fact]
    public async Task FedExRatesAnOrderOfManyItemsByItsParcelWeight()
    {
        var (fedEx, order) = await FedExOrder("FedEx 2Day®");
        var request = new { companyId = _co, orderId = order.ID, shippingProfileID = _profile.ShippingProfileID, fedExId = fedEx };
        // The same request is posted on each call, so each charge reflects whatever the database
        // holds at that moment.
        async Task<double> Charge() => (await Ok("/api/FedEx/GetFedExRateandTransit", request)).GetProperty("successResponse").GetProperty("output").GetProperty("rateReplyDetails")[0].GetProperty("ratedShipmentDetails")[0].GetProperty("totalNetCharge").GetDouble();
        var item = await Add(new OrderItems { WelnoRexOrderID = order.ID, CompanyId = _co, ItemName = "SKU-2", SKU = "SKU-2", Quantity = 1 });
        // The charge is taken after the second item is added, with both items at quantity 1.
        double twoPackages = await Charge();
        item.Quantity = 3;
        await _api.Db(db => db.Update(item));
        // Raising the second item's quantity from 1 to 3 must leave the charge unchanged, because
        // the order's ParcelWeight stays at 16.
        Assert.Equal(twoPackages, await Charge());
    }

    [Fact]
    public async Task FedExFullSchemaQuoteRatesTheOrdersParcel()
    {
        var (fedEx, order) = await FedExOrder("FedEx Ground®");
        async Task<Shipping.Responses.RateReplyDetails> Quote()
        {
            // Each quote gets a new scope, so its service resolves fresh and reads the order as it
            // was saved after the weight change.
            using var scope = _api.Services.CreateScope();
            var service = (Shipping.Services.FedExService)scope.ServiceProvider.GetRequiredService<Shipping.Interfaces.IFedExService>();
            // The FedEx account ID is passed as ShippingProfileID in this request.
            var quote = await service.GetFedExRates1(new Shipping.Requests.FedExRatesRequest { CompanyID = _co, OrderID = order.ID, ShippingProfileID = fedEx });
            Assert.True(quote.Success, quote.ErrorCode + " " + quote.ErrorMessage);
            // IsType fails the test unless the quote is a FedExRatesResponse, and it returns the
            // quote typed that way.
            return Assert.IsType<Shipping.Models.FedExModel.FedExRatesResponse>(quote).FedExRates.output.rateReplyDetails[0];
        }
        var heavier = await Quote();
        Assert.Equal("GROUND_HOME_DELIVERY", heavier.serviceType);
        // With the weight lowered from 16 to 15.6, the second quote must come out cheaper than the
        // first.
        order.ParcelWeight = 15.6m;
        await _api.Db(db => db.Update(order));
        Assert.True((await Quote()).ratedShipmentDetails[0].totalNetCharge < heavier.ratedShipmentDetails[0].totalNetCharge);
    }

    [Fact]
    public async Task FedExSmartPostAndUsDomesticQuotesRateTheOrdersParcel()
    {
        var (fedEx, order) = await FedExOrder("FedEx Ground®");
        order.weightUnit = null; // an order with no unit stored goes in pounds
        async Task<double> Charge(string service, decimal weight)
        {
            // Charge changes the captured order and saves it before quoting, so each call rates
            // exactly the weight it is given.
            order.ParcelWeight = weight;
            await _api.Db(db => db.Update(order));
            var body = await Ok("/api/FedEx/FedExRateQuote", new { companyID = _co, orderID = order.ID, shippingProfileID = fedEx, fedExService = service });
            return body.GetProperty("fedExRates").GetProperty("output").GetProperty("rateReplyDetails")[0].GetProperty("ratedShipmentDetails")[0].GetProperty("totalNetCharge").GetDouble();
        }
        // Each service is quoted at 15.6 and then at 16; the lighter parcel must cost less.
        foreach (var service in new[] { "FedEx SmartPost", "FedEx US Domestic" })
            Assert.True(await Charge(service, 15.6m) < await Charge(service, 16), service);
    }

    [Fact]
    public async Task FedExLtlQuoteSendsThePalletWeightInPounds()
    {
        // The ID is offset by the company number so that each test company gets its own LTL method
        // row.
        var method = await Add(new FedExShippingMethods { ID = 200000 + _co, Description = "FedEx Freight Economy", ShippingType = "LTL", Enumerator = "FEDEX_FREIGHT_ECONOMY" });
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "5300" + _co, PostalCode = "38017", CountryShort = "US" });
        var order = await AddOrder(method.ID);
        // The freight quote alone goes to a listener here that keeps the request; the rest goes to the stand-in.
        var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        free.Start();
        string url = $"http://127.0.0.1:{((System.Net.IPEndPoint)free.LocalEndpoint).Port}/";
        free.Stop();
        using var carrier = new System.Net.HttpListener { Prefixes = { url } };
        carrier.Start();
        // The task waits for the first request, disposes its response, which closes it, and
        // returns the raw request body.
        var sent = carrier.GetContextAsync().ContinueWith(t => { using var answer = t.Result.Response; return new StreamReader(t.Result.Request.InputStream).ReadToEnd(); });
        // WithWebHostBuilder overrides only this app instance's freight URL, so the shared _api
        // keeps its own setting.
        using var app = _api.WithWebHostBuilder(b => b.UseSetting("FedEx:FreightRateAndTransitTime", url));
        // The endpoint's answer is not checked; only the request it sent matters here.
        await app.CreateClient().PostAsJsonAsync("/api/FedEx/GetFedExLTLRateandTransit", new { companyId = _co, orderId = order.ID, shippingProfileID = _profile.ShippingProfileID, fedExId = fedEx.ID });
        var shipment = System.Text.Json.Nodes.JsonNode.Parse(await sent)["freightRequestedShipment"];
        // Both the freight line item and the package line item must state their weight units as
        // LB.
        Assert.Equal(("LB", "LB"), ((string)shipment["freightShipmentDetail"]["lineItem"][0]["weight"]["units"], (string)shipment["requestedPackageLineItems"][0]["weight"]["units"]));
    }

    [Fact]
    public async Task FedExBatchLabelsAreSavedAndMergedIntoTheBatchPdf()
    {
        var (fedEx, order) = await FedExOrder("FedEx Ground®");
        var body = await Ok("/api/FedEx/CreateShipment", new { userId = _user, companyId = _co, orderIds = new[] { order.ID }, shippingProfileID = _profile.ShippingProfileID, fedExId = fedEx, batchHistory = true });
        Assert.True(body.GetProperty("success").GetBoolean(), body.ToString());
        var batch = await _api.Db(db => db.BatchHistory.Single(b => b.CompanyId == _co));
        // LabelUrl plus ".pdf" names a file on disk whose text must begin with the PDF header.
        Assert.StartsWith("%PDF", File.ReadAllText(batch.LabelUrl + ".pdf"));
        var tracking = body.GetProperty("response")[0].GetProperty("output").GetProperty("transactionShipments")[0].GetProperty("masterTrackingNumber").GetString();
        // The order must hold the shipment's master tracking number and be marked Shipped.
        Assert.Equal((tracking, OrderShipmentStatus.Shipped), await _api.Db(db => db.WelnoRexOrders.Where(o => o.ID == order.ID).AsEnumerable().Select(o => (o.TrackingNo, o.ShipmentStatusID)).Single()));
        // A shipped order is no longer picked up by a second batch.
        var again = await Ok("/api/FedEx/CreateShipment", new { userId = _user, companyId = _co, orderIds = new[] { order.ID }, shippingProfileID = _profile.ShippingProfileID, fedExId = fedEx, batchHistory = true });
        // The same order is sent again and must be refused, since it is already shipped.
        Assert.Equal("ORDER_NOT_EXIST", again.GetProperty("errorCode").GetString());
    }

    [Fact]
    public async Task EbayAccountIsConnected()
    {
        var body = await Ok("/api/Ebay/PostOAuthUserToken", new { code = "shop" + _co, userId = _user, companyId = _co });
        // Exactly one account must come back, and its user name must be "user-" followed by the
        // code sent.
        Assert.Equal("user-shop" + _co, Assert.Single(body.EnumerateArray()).GetProperty("EbayUserName").GetString());
    }

    [Fact]
    public async Task OrdersAreSearchedByCityWithTheDefaultCondition()
    {
        var (_, order) = await FedExOrder("FedEx Ground®");
        // Empty objects are sent for the age and shippingPrice filters, and the whole JSON answer
        // is searched for the OrderId.
        var body = await Ok("/api/WelnorexOrders/SearchOrders", new { companyId = _co, city = "New York", age = new { }, shippingPrice = new { } });
        Assert.Contains(order.OrderId, body.ToString());
    }
}
