/*
 * Runs each web API job that ends at an outside service end to end. The constructor starts the
 * local server at StubHost.Url and inserts the rows the job needs. The test then calls the
 * controller through the in-memory client. It checks the JSON answer, what that server recorded
 * (Smtp.Messages, OutsideServices.FedEx.Requests, eBay offers), or rows written to the database.
 * Post and Ok wrap every controller call, Add and AddOrder seed rows through ApiFactory.Db, and
 * Booked ties a FedEx booking to the carrier request behind it. xUnit builds a new instance for
 * each test, so no two tests share an order or account row.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using OutsideServices;
using Shipping.Models;
using Shipping.Models.eBay;
using Xunit;

namespace WebApi.Tests;

/// <summary>
/// One test per job that ends in an outside service, from its controller against the local
/// replacement in stubs/OutsideServices (started here), with MariaDB where the job needs it. Each
/// test has its own company, user and shipping profile (with a from address).
/// </summary>
[Collection("Api")]
public partial class OutsideServicesTests
{
    /// <summary>
    /// Static, so all instances share one client. It talks to the local server directly, not
    /// through the API, to queue Zencart orders and to log in and read offers on the eBay side.
    /// </summary>
    private static readonly HttpClient Stub = new() { BaseAddress = new Uri(StubHost.Url) };
    private readonly ApiFactory _api;
    private readonly HttpClient _client;
    /// <summary>
    /// Keys of the rows the constructor inserts. Every order, account and request body below is
    /// scoped to them.
    /// </summary>
    private readonly int _co, _user;
    private readonly ShippingProfile _profile;

    public OutsideServicesTests(ApiFactory api)
    {
        // Runs before any request, so the controllers' outside calls have a server to reach.
        StubHost.Start();
        _api = api;
        _client = api.CreateClient();
        // A constructor cannot await, so .Result blocks on each insert. The order matters: the
        // user needs _co, and the key is read only after Db has saved, so it holds the generated
        // value.
        _co = Add(new Company { CompanyName = "Outside services", CreatedDate = DateTime.Now, IsActive = true }).Result.CompanyId;
        _user = Add(new User { CompanyId = _co, FirstName = "Sam", LastName = "Seller", Email = "sam@localhost", CreatedDate = DateTime.Now, IsActive = true }).Result.UserId;
        // The profile carries the from address. The USPS tests send its ShippingProfileID as the
        // shipping profile.
        _profile = Add(new ShippingProfile { CompanyID = _co, ProfileName = "Warehouse", FromStreet = "1 Main St", FromCity = "Memphis", FromStateShort = "TN", FromZipCode = "38017", FromCountryShort = "US", IsActive = true, CreatedDate = DateTime.Now }).Result;
    }

    /// <summary>
    /// Returns status and parsed body without checking the status, so tests that expect an error
    /// can inspect both. A body that is not JSON makes JsonDocument.Parse throw.
    /// </summary>
    private async Task<(HttpStatusCode Status, JsonElement Body)> Post(string url, object body)
    {
        var response = await _client.PostAsJsonAsync(url, body);
        return (response.StatusCode, JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement);
    }

    private async Task<JsonElement> Ok(string url, object body)
    {
        var (status, result) = await Post(url, body);
        // The failure message carries the status and the whole body, so a failing test shows the
        // controller's own error.
        Assert.True(status == HttpStatusCode.OK, $"{status}: {result}");
        return result;
    }

    /// <summary>
    /// The entity is added inside Db, which saves after the work returns. Returning the same
    /// instance lets callers read the keys that the save filled in.
    /// </summary>
    private Task<T> Add<T>(T entity) where T : class => _api.Db(db => { db.Add(entity); return entity; });

    /// <summary>
    /// OrderId takes the first 8 hex characters of a new Guid (for example T-3f2a9c1b), so runs
    /// against the same database do not collide. Weight 16 and the fixed sizes let the weight tests
    /// predict the converted value.
    /// </summary>
    private Task<WelnoRexOrders> AddOrder(int shipmentMethod = 0) => Add(new WelnoRexOrders
    {
        CompanyId = _co, UserId = _user, OrderId = "T-" + Guid.NewGuid().ToString("N")[..8], OrderDate = DateTime.Now, ShipmentMethod = shipmentMethod,
        RecipientName = "Ann Buyer", StreetAddress1 = "350 5th Ave", City = "New York", StateShort = "NY", ZipCode = "10118", CountryShort = "US",
        Phone = "2125550100", Email = "ann@localhost", ParcelWeight = 16, ParcelLength = 10, ParcelWidth = 8, ParcelDepth = 4, TotalPalletWeight = "400", HandlingUnits = "2", insertDate = DateTime.Now, isActive = true,
    });

    [Fact]
    public async Task SendMail()
    {
        // Every argument goes in the URL-encoded query string and the body is null. %20 decodes to
        // a space and %3C/%3E to angle brackets, so html is a single paragraph.
        var response = await _client.PostAsync("/api/EmailSender/SendEmail?from=shop@localhost&to=buyer@localhost&subject=Order%20shipped&html=%3Cp%3EOn%20its%20way%3C/p%3E", null);
        // The action answers the bare text true, not a JSON object.
        Assert.Equal("true", await response.Content.ReadAsStringAsync());
        // Data is the raw message, so the subject is matched as its header line and the HTML text
        // as a substring.
        Assert.Contains(Smtp.Messages, m => m.To.Contains("buyer@localhost") && m.Data.Contains("Subject: Order shipped") && m.Data.Contains("On its way"));
    }

    [Fact]
    public async Task EmailedVerificationCodeIsConfirmed()
    {
        // Only the company id is sent. The mail goes to the address of the user the constructor
        // created.
        Assert.Equal("Email send successfully!", (await Ok("/api/Common/SendEmailVerificationCode", new { companyID = _co })).GetProperty("message").GetString());
        // Takes the last message to that user, since earlier tests may have left others. It then
        // pulls the six word characters between <p> and </p>. With no match, code is empty and the
        // next assert prints it.
        string code = System.Text.RegularExpressions.Regex.Match(Smtp.Messages.Last(m => m.To.Contains("sam@localhost")).Data, "<p>(\\w{6})</p>").Groups[1].Value;
        // Only a success status is checked, with the extracted code as the failure message.
        Assert.True((await _client.GetAsync($"/api/Common/EmailComfirmed?CompanyID={_co}&code={code}")).IsSuccessStatusCode, code);
    }

    [Fact]
    public async Task FedExRatesAShipment()
    {
        // The FedEx account row's ID is what goes in shippingProfileID here.
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "740561073", PostalCode = "38017", CountryShort = "US" });
        var order = await AddOrder();
        var body = await Ok("/api/FedEx/FedExRateQuote", new { companyID = _co, orderID = order.ID, shippingProfileID = fedEx.ID, fedExService = "FedEx Ground Home Delivery" });
        // The rate reply sits under fedExRates, then output, then the first entry of
        // rateReplyDetails.
        var detail = body.GetProperty("fedExRates").GetProperty("output").GetProperty("rateReplyDetails")[0];
        // The display name FedEx Ground Home Delivery must reach the carrier as
        // GROUND_HOME_DELIVERY.
        Assert.Equal("GROUND_HOME_DELIVERY", detail.GetProperty("serviceType").GetString());
        Assert.True(detail.GetProperty("ratedShipmentDetails")[0].GetProperty("totalNetCharge").GetDouble() > 0);
    }

    [Fact]
    public async Task FedExRatesTheOrdersParcelWeight()
    {
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "740561073", PostalCode = "38017", CountryShort = "US" });
        var order = await AddOrder();
        // With weightUnit oz, the 16 from AddOrder means 16 ounces. Db saves the change so the
        // controller reads it.
        order.weightUnit = "oz";
        await _api.Db(db => db.Update(order));
        foreach (var service in new[] { "FedEx Ground Home Delivery", "FedEx Priority Overnight", "FedEx Priority Alert" })
        {
            var body = await Ok("/api/FedEx/FedExRateQuote", new { companyID = _co, orderID = order.ID, shippingProfileID = fedEx.ID, fedExService = service });
            // The same 12.45 total is expected for each of the three service names.
            Assert.Equal(12.45, body.GetProperty("fedExRates").GetProperty("output").GetProperty("rateReplyDetails")[0].GetProperty("ratedShipmentDetails")[0].GetProperty("totalNetCharge").GetDouble());
        }
    }

    [Fact]
    public async Task FedExRatesHomeDeliveryToAZipPlusFourWithLeadingZero()
    {
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "740561073", PostalCode = "38017", CountryShort = "US" });
        var order = await AddOrder();
        // A ZIP+4 code that starts with 0. The test passes if Ok gets 200.
        order.ZipCode = "02134-1234";
        await _api.Db(db => db.Update(order));
        await Ok("/api/FedEx/FedExRateQuote", new { companyID = _co, orderID = order.ID, shippingProfileID = fedEx.ID, fedExService = "FedEx Ground Home Delivery" });
    }

    [Fact]
    public async Task FedExOneRateShipmentAnswersItsTrackingNumberAndLabel()
    {
        // Carrier fields are sent directly instead of an order id, with an empty
        // specialServiceTypes array.
        var body = await Ok("/api/FedEx/FedexOneRateShipment", new { accountNumber = "740561073", labelResponseOptions = "URL_ONLY", paymentType = "SENDER", specialServiceTypes = new string[0], serviceType = "FEDEX_2_DAY", shipperpostalCode = "38017", recipientpostalCode = "10118", weight = 2.0, weightUnit = "LB" });
        var shipment = body.GetProperty("output").GetProperty("transactionShipments")[0];
        // Only the prefix of the tracking number and the .pdf ending of the label URL are checked.
        Assert.StartsWith("794", shipment.GetProperty("masterTrackingNumber").GetString());
        Assert.EndsWith(".pdf", shipment.GetProperty("pieceResponses")[0].GetProperty("packageDocuments")[0].GetProperty("url").GetString());
    }

    [Fact]
    public async Task FedExOrderShipmentsAnswerTheirTrackingNumbers()
    {
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "740561073", AddressStreet = "1 Main St", City = "Memphis", StateShort = "TN", PostalCode = "38017", CountryShort = "US" });
        // Each pass books a fresh order through a different endpoint and service name.
        foreach (var (url, service) in new[] { ("CreateOneRateShipment", "FedEx One Rate"), ("CreateFreightShipment", "FedEx Ground") })
        {
            var body = await Ok("/api/FedEx/" + url, new { companyID = _co, orderID = (await AddOrder()).ID, shippingProfileID = fedEx.ID, fedExService = service });
            Assert.StartsWith("794", body.GetProperty("output").GetProperty("transactionShipments")[0].GetProperty("masterTrackingNumber").GetString());
        }
    }

    /// <summary>Books the order on the FedEx job at url and answers the requestedShipment that the carrier got.</summary>
    private async Task<System.Text.Json.Nodes.JsonNode> Booked(string url, string service, Shipping.Models.FedEx fedEx, WelnoRexOrders order)
    {
        var body = await Ok("/api/FedEx/" + url, new { companyID = _co, orderID = order.ID, shippingProfileID = fedEx.ID, fedExService = service });
        // The recorded requests are indexed by master tracking number. This links the controller's
        // answer to the exact request the carrier received.
        return OutsideServices.FedEx.Requests[body.GetProperty("output").GetProperty("transactionShipments")[0].GetProperty("masterTrackingNumber").GetString()]["requestedShipment"];
    }

    [Fact]
    public async Task FedExOrderShipmentsCarryTheProfileAndOrderContacts()
    {
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "740561073", CompanyName = "Seller Co", ContactFirstName = "Sam", ContactLastName = "Seller", PhoneNumber = "9015550100", AddressStreet = "1 Main St", City = "Memphis", StateShort = "TN", PostalCode = "38017", CountryShort = "US" });
        foreach (var (url, service) in new[] { ("CreateOneRateShipment", "FedEx One Rate"), ("CreateFreightShipment", "FedEx Adult Signature"), ("CreateFreightShipment", "FedEx Smart Post"), ("CreateFreightShipment", "FedEx Home Delivery"), ("CreateFreightShipment", "FedEx Ground"), ("CreateFreightShipment", "FedEx 2Day Freight") })
        {
            var shipment = await Booked(url, service, fedEx, await AddOrder());
            // The shipper contact comes from the FedEx row, with first and last name joined by a
            // space. ToJsonString compares property order as well as values.
            Assert.Equal("""{"personName":"Sam Seller","companyName":"Seller Co","phoneNumber":"9015550100"}""", shipment["shipper"]["contact"].ToJsonString());
            // The order has no company, so companyName is serialised as null.
            Assert.Equal("""{"personName":"Ann Buyer","companyName":null,"phoneNumber":"2125550100"}""", shipment["recipients"][0]["contact"].ToJsonString());
        }
        var homeDelivery = await Booked("CreateFreightShipment", "FedEx Home Delivery", fedEx, await AddOrder());
        // Home delivery also copies the order's phone into homeDeliveryPremiumDetail.
        Assert.Equal("2125550100", (string)homeDelivery["shipmentSpecialServices"]["homeDeliveryPremiumDetail"]["phoneNumber"]["localNumber"]);
    }

    [Fact]
    public async Task FedExOrderShipmentsWeighTheOrdersParcel()
    {
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "740561073", AddressStreet = "1 Main St", City = "Memphis", StateShort = "TN", PostalCode = "38017", CountryShort = "US" });
        foreach (var (url, service) in new[] { ("CreateFreightShipment", "FedEx Adult Signature"), ("CreateFreightShipment", "FedEx Smart Post"), ("CreateFreightShipment", "FedEx Home Delivery"), ("CreateFreightShipment", "FedEx Ground"), ("CreateOneRateShipment", "FedEx One Rate") })
        {
            var order = await AddOrder();
            order.weightUnit = "oz";
            await _api.Db(db => db.Update(order));
            var shipment = await Booked(url, service, fedEx, order);
            // Traced: 16 with unit oz is 16 / 16 = 1, so every service must send
            // {"units":"LB","value":1}.
            Assert.Equal("""{"units":"LB","value":1}""", shipment["requestedPackageLineItems"][0]["weight"].ToJsonString());
        }
    }

    [Fact]
    public async Task FedExOneRateAdultSignatureShipmentAsksForAnAdultSignature()
    {
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "740561073", AddressStreet = "1 Main St", City = "Memphis", StateShort = "TN", PostalCode = "38017", CountryShort = "US" });
        var shipment = await Booked("CreateOneRateShipment", "FedEx Adult Signature", fedEx, await AddOrder());
        // With One Rate, the adult signature goes on the package, not the shipment. The ?. turns a
        // missing node into null, so Equal fails with a message instead of throwing.
        Assert.Equal("""{"specialServiceTypes":["SIGNATURE_OPTION"],"signatureOptionType":"ADULT"}""", shipment["requestedPackageLineItems"][0]["packageSpecialServices"]?.ToJsonString());
        Assert.Empty(shipment["shipmentSpecialServices"]["specialServiceTypes"].AsArray());
    }

    [Fact]
    public async Task FedExSmartPostShipmentGoesToTheProfilesHub()
    {
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "740561073", FedExSmartPostHubId = 5303, AddressStreet = "1 Main St", City = "Memphis", StateShort = "TN", PostalCode = "38017", CountryShort = "US" });
        var shipment = await Booked("CreateFreightShipment", "FedEx Smart Post", fedEx, await AddOrder());
        // The hub id comes from FedExSmartPostHubId on the FedEx row.
        Assert.Equal(5303, (int)shipment["smartPostInfoDetail"]["hubId"]);
    }

    [Fact]
    public async Task UspsBuysALabel()
    {
        // The USPS account starts with 100 postage available against a limit of 500.
        await Add(new WelnorexUSPS { CompanyID = _co, UserID = _user, ShippingProfileID = _profile.ShippingProfileID, IsActive = true, AvailablePostage = 100, PostageLimit = 500, CarrierAccountID = "ca_local", EndShipperID = "es_local", CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now });
        var order = await AddOrder();
        var request = new { companyID = _co, orderID = order.ID, shippingProfileID = _profile.ShippingProfileID };
        var quote = await Ok("/api/WelnorexOrders/RateQuote", request);
        // First throws if the quote has no Priority rate.
        var rate = quote.GetProperty("rates").EnumerateArray().First(r => r.GetProperty("service").GetString() == "Priority");
        // Buying needs both the shipmentID from the quote and the chosen rate's id.
        var bought = await Ok("/api/WelnorexOrders/BuyShipment", new { request.companyID, request.orderID, request.shippingProfileID, shipmentID = quote.GetProperty("shipmentID").GetString(), rateID = rate.GetProperty("id").GetString() });
        Assert.StartsWith("9400", bought.GetProperty("trackerInfo").GetProperty("trackingCode").GetString());
        // The bought label must carry the very rate that was picked.
        Assert.Equal(rate.GetProperty("id").GetString(), bought.GetProperty("selectedRate").GetProperty("id").GetString());
    }

    [Fact]
    public async Task StripeDeclinesACardPayment()
    {
        // The user is read and saved in separate Db calls. Each call has its own context, so
        // Update attaches the changed entity.
        var user = await _api.Db(db => db.Users.First(u => u.UserId == _user));
        user.StripeCustomerId = "cus_local";
        await _api.Db(db => db.Update(user));
        var usps = await Add(new WelnorexUSPS { CompanyID = _co, UserID = _user, ShippingProfileID = _profile.ShippingProfileID, IsActive = true, PostageLimit = 500, CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now });
        // Sent through Post, not Ok, because a declined card is the expected outcome.
        var (status, body) = await Post("/api/CreditCard/AddPostageAmount", new { companyId = _co, userId = _user, uspsAccountID = usps.ID, customerId = "cus_local", paymentMethodId = "pm_card_4242", postageAmount = 25 });
        // The decline must surface as 422 with the errorCode below, not as a server error.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, status);
        Assert.Equal("UNSUCCESSFULL_PAYMENT", body.GetProperty("errorCode").GetString());
    }

    [Fact]
    public async Task ZencartOrdersArePulled()
    {
        // Orders pulled from this store are saved under alias plus the store's order id. For
        // company 42 the order below becomes ZC42-5001.
        string alias = "ZC" + _co;
        // StoreURL points at the local server. The order queued next has status_code 2, matching
        // StartStatus, so the sync picks it up.
        var zencart = await Add(new WelnorexZencart { CompanyID = _co, UserID = _user, StoreAlias = alias, Username = "admin", Password = "secret", StoreURL = StubHost.Url + "/zencart/teapplix.php", StartStatus = 2, EndStatus = 3 });
        (await Stub.PostAsJsonAsync("/zencart/test/orders", new
        {
            status_code = "2", OrderID = 5001, OrderDate = "2026-12-01T10:00:00", OrderPostedDate = "2026-12-01T10:00:00",
            CustomerOrderInfo = new[] { new { Type = "comment", Value = "Leave at the door" } },
            BillingData = new { BuyerEmailAddress = "zoe@localhost", BuyerName = "Zoe", BuyerPhoneNumber = "5550100" },
            FulfillmentData = new { Address = new { Name = "Zoe", AddressFieldOne = "2 Elm St", City = "Austin", StateOrRegion = "TX", PostalCode = "73301", CountryCode = "US" } },
            Item = new[] { new { OrderItemCode = 1, ProductID = 7, SKU = "ZC-MUG", Title = "Mug", Quantity = 2, ItemPrice = new { Component = new { Type = "Principal", Amount = 9.5 } } } },
            Totals = new { Shipping = 4.0, Total = 23.0 },
        }, new JsonSerializerOptions())).EnsureSuccessStatusCode();
        // zencartID is an array, so one call can sync several stores.
        var body = await Ok("/api/Zencart/SyncOrders", new { companyID = _co, userID = _user, zencartID = new[] { zencart.ID } });
        Assert.Equal("1 order(s) downloaded!", body.GetProperty("message")[0].GetString());
        // Single throws if the order was saved zero or several times. City must come from the
        // fulfilment address.
        Assert.Equal("Austin", await _api.Db(db => db.WelnoRexOrders.Single(o => o.OrderId == alias + "-5001" && o.CompanyId == _co).City));
    }

    /// <summary>An eBay account of the test's user, with a token the eBay stand-in gave for the code.</summary>
    private async Task<WelnorexEbay> EbayAccount(string code)
    {
        // Exchanges an authorization code for a token, with the code sent form-encoded.
        var login = new HttpRequestMessage(HttpMethod.Post, "/ebay/identity/v1/oauth2/token")
        {
            Content = new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "authorization_code", ["code"] = code }),
        };
        // Basic credentials are the base64 of app:cert.
        login.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("app:cert")));
        var token = JsonDocument.Parse(await (await Stub.SendAsync(login)).Content.ReadAsStringAsync()).RootElement.GetProperty("access_token").GetString();
        // EbayUserName is set to the code, so tests find the account by the same string. Both
        // expiry times lie in the future.
        return await Add(new WelnorexEbay { UserID = _user, CompanyID = _co, StoreId = 1, EbayUserName = code, OAuthToken = token, OAuthTokenExpiry = DateTime.Now.AddHours(2), OAuthRefreshToken = "r", OAuthRefreshTokenExpiry = DateTime.Now.AddYears(1) });
    }

    [Fact]
    public async Task EbayListingIsPushed()
    {
        var ebay = await EbayAccount("seller" + _co);
        string sku = "EB-" + _co;
        // The answer is an array with one result per listing sent.
        var body = await Ok("/api/Ebay/UpdatePriceAndQuantity", new { userID = _user, ebayUserName = ebay.EbayUserName, listingPriceQuantity = new[] { new { sku, offerId = "offer-" + sku, price = 12.5, quantity = 7 } } });
        Assert.Equal(200, body[0].GetProperty("statusCode").GetInt32());
        // Reads the offer back from the local server with the account's own bearer token, to see
        // what the push stored.
        var offers = new HttpRequestMessage(HttpMethod.Get, "/ebay/sell/inventory/v1/offer?sku=" + sku);
        offers.Headers.Authorization = new AuthenticationHeaderValue("Bearer", ebay.OAuthToken);
        var offer = JsonDocument.Parse(await (await Stub.SendAsync(offers)).Content.ReadAsStringAsync()).RootElement.GetProperty("offers")[0];
        Assert.Equal(7, offer.GetProperty("availableQuantity").GetInt32());
        // The price is compared as the string 12.5, the form the offer holds it in.
        Assert.Equal("12.5", offer.GetProperty("pricingSummary").GetProperty("price").GetProperty("value").GetString());
    }
}
