/*
 * These tests drive receiving inventory, CSV and Zencart order import, editing rate-shop lines,
 * FedEx end of day and LTL quotes, USPS batches, Zencart and eBay listing sync, listing mapping
 * and import, and the order history search. Most of them post JSON through Ok and then read the
 * saved rows through _api.Db, filtered by the test company _co. The Zencart tests first seed
 * orders or products into the stub through its test endpoints, so that the API's later sync reads
 * them from the store URL. Names such as store aliases, SKUs and account numbers include _co,
 * which keeps rows apart when tests share tables.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using OutsideServices;
using Shipping.Models;
using Shipping.Models.eBay;
using Shipping.Models.Lookups;
using Xunit;

namespace WebApi.Tests;

/// <summary>
/// Jobs tried over HTTP: receiving a PO of several lines, CSV orders sharing a SKU, a Zencart order
/// with no comment, a rate-shop line added by an update, the outside-service calls (FedEx end of day
/// and LTL quote, USPS batch, Zencart listing push, eBay task listings), and the order history search
/// by all or none of several SKUs and its marketplace indicator. They share the fixture of
/// OutsideServicesTests.
/// </summary>
public partial class OutsideServicesTests
{
    [Fact]
    public async Task ReceiveInventoryOfThreeLinesSavesAndCountsEachOnce()
    {
        // The three SKUs are distinct, and each needs a ProductInfo row before it is received.
        var lines = new[] { new { sku = "RI-A", quantity = 3 }, new { sku = "RI-B", quantity = 5 }, new { sku = "RI-C", quantity = 2 } };
        foreach (var line in lines)
            await Add(new ProductInfo { CompanyID = _co, SKU = line.sku, itemTitle = line.sku, isActive = true, AsOfDate = DateTime.Now });
        await Ok("/api/WelnorexQuantity/AddReceiveInventory", new { companyID = _co, userID = _user, warehouseID = 1, poNumber = "PO-RI", riList = lines });
        var listed = await Ok("/api/WelnorexQuantity/GetPOList", new { companyID = _co, pOnumber = "PO-RI" });
        // The comparison depends on order: the PO list must return the lines in the order they
        // were sent, with their quantities 3, 5 and 2.
        Assert.Equal(lines.Select(l => (l.sku, l.quantity)), listed.EnumerateArray().Select(l => (l.GetProperty("sku").GetString(), l.GetProperty("quantity").GetInt32())));
        // Stock rows sorted by SKU follow the order RI-A, RI-B, RI-C. QtyOnHand equal to each
        // received quantity shows that each line was counted once, not doubled.
        Assert.Equal(lines.Select(l => (l.sku, l.quantity)), await _api.Db(db => db.WelnorexCurrentQuantity.Where(q => q.CompanyID == _co && !q.IsDeleted).OrderBy(q => q.SKU).AsEnumerable().Select(q => (q.SKU, q.QtyOnHand)).ToArray()));
    }

    [Fact]
    public async Task ReceivingMoreOfALineOfThePoCountsItInTheStock()
    {
        await Add(new ProductInfo { CompanyID = _co, SKU = "RI-M", itemTitle = "RI-M", isActive = true, AsOfDate = DateTime.Now });
        // Two receipts of 3 and then 2 go to the same PO line.
        foreach (int quantity in new[] { 3, 2 })
            await Ok("/api/WelnorexQuantity/AddReceiveInventory", new { companyID = _co, userID = _user, warehouseID = 1, poNumber = "PO-RM", riList = new[] { new { sku = "RI-M", quantity } } });
        // Single requires one live stock row for the SKU, holding 3 + 2 = 5.
        Assert.Equal(5, await _api.Db(db => db.WelnorexCurrentQuantity.Single(q => q.CompanyID == _co && q.SKU == "RI-M" && !q.IsDeleted).QtyOnHand));
    }

    [Fact]
    public async Task CsvOrdersSharingASkuBothCountInTheStock()
    {
        // The stock starts with 10 on hand and 10 available.
        await Add(new WelnorexCurrentQuantity { CompanyID = _co, UserID = _user, SKU = "BK-1", QtyOnHand = 10, QtyAvailable = 10 });
        // The CSV header comes from the property names of CSVWelnorexOrders, so the columns follow
        // its property order.
        var columns = typeof(CSVWelnorexOrders).GetProperties().Select(p => p.Name).ToList();
        // Row fills the columns it knows and leaves every other column blank.
        string Row(string orderId, int qty) => string.Join(",", columns.Select(c => c switch
        {
            "OrderId" => orderId, "OrderDate" => "2026-12-01", "Qty" => qty.ToString(), "ItemName" => "BK-1", "ShipToName" => "Cy Buyer", "ShipToCity" => "Dayton", "ShipToState" => "OH", "ShipToZipCode" => "45402", "ShipToCountry" => "US", _ => "",
        }));
        // Two orders, BK-A for 2 and BK-B for 1, both name the item BK-1.
        var csv = string.Join("\n", string.Join(",", columns), Row("BK-A", 2), Row("BK-B", 1)) + "\n";
        var response = await _client.PostAsync($"/api/WelnorexOrders/SaveBulkOrderByCSV?CompanyId={_co}&UserId={_user}", new MultipartFormDataContent { { new StringContent(csv), "file", "orders.csv" } });
        var results = JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement.EnumerateArray().ToList();
        Assert.True(results.Count == 2 && results.All(r => r.GetProperty("success").GetBoolean()), string.Join(" ", results));
        // Both orders must count: QtyToShip becomes 2 + 1 = 3, and QtyAvailable becomes 10 - 3 =
        // 7.
        Assert.Equal((3, 7), await _api.Db(db => db.WelnorexCurrentQuantity.Where(q => q.CompanyID == _co && q.SKU == "BK-1").AsEnumerable().Select(q => (q.QtyToShip, q.QtyAvailable)).Single()));
    }

    [Fact]
    public async Task ZencartOrderWithoutCommentIsDownloaded()
    {
        string alias = "ZN" + _co;
        // The store URL points at the stub host; orders with status 7 are seeded there next.
        var zencart = await Add(new WelnorexZencart { CompanyID = _co, UserID = _user, StoreAlias = alias, Username = "admin", Password = "secret", StoreURL = StubHost.Url + "/zencart/teapplix.php", StartStatus = 7, EndStatus = 8 });
        // One order has a comment and one has none. For the order without one, an empty
        // CustomerOrderInfo array is sent. A new JsonSerializerOptions has no naming policy, so
        // the property names keep their PascalCase.
        foreach (var (id, comment) in new (int, string)[] { (7001, "Ring twice"), (7002, null) })
            (await Stub.PostAsJsonAsync("/zencart/test/orders", new
            {
                status_code = "7", OrderID = id, OrderDate = "2026-12-01T10:00:00", OrderPostedDate = "2026-12-01T10:00:00",
                CustomerOrderInfo = comment == null ? Array.Empty<object>() : new object[] { new { Type = "comment", Value = comment } },
                BillingData = new { BuyerEmailAddress = "zoe@localhost", BuyerName = "Zoe", BuyerPhoneNumber = "5550100" },
                FulfillmentData = new { Address = new { Name = "Zoe", AddressFieldOne = "2 Elm St", City = "Austin", StateOrRegion = "TX", PostalCode = "73301", CountryCode = "US" } },
                Item = new[] { new { OrderItemCode = 1, ProductID = 7, SKU = "ZC-CUP", Title = "Cup", Quantity = 1, ItemPrice = new { Component = new { Type = "Principal", Amount = 9.5 } } } },
                Totals = new { Shipping = 4.0, Total = 13.5 },
            }, new JsonSerializerOptions())).EnsureSuccessStatusCode();
        var body = await Ok("/api/Zencart/SyncOrders", new { companyID = _co, userID = _user, zencartID = new[] { zencart.ID } });
        // The first message must report both orders as downloaded.
        Assert.Equal("2 order(s) downloaded!", body.GetProperty("message")[0].GetString());
        // Sorted by note, the order without a comment must have a null OrderNote, and the other
        // must have "Ring twice".
        Assert.Equal(new[] { null, "Ring twice" }, await _api.Db(db => db.WelnoRexOrders.Where(o => o.CompanyId == _co).OrderBy(o => o.OrderNote).Select(o => o.OrderNote).ToArray()));
    }

    [Fact]
    public async Task RateShopLineAddedByAnUpdateBelongsToTheCompany()
    {
        // Id 0 marks a line as new.
        var line = new { id = 0, seqNo = 1, shipMethodId = 1, weightUnitId = 1, shipProfileIds = new[] { _profile.ShippingProfileID } };
        await Ok("/api/RateShop/AddRateShopShippingMethod", new { companyId = _co, userId = _user, name = "Updated rule", maxDeliveryDays = 3, insertedBy = "t", rateShopShipping = new[] { line } });
        // The rate shop's ID and its first line's ID are read back so the update can refer to
        // them.
        var (rateShop, first) = await _api.Db(db => db.RateShopShippingMethod.Where(m => m.CompanyID == _co).Select(m => new { m.WelnorexRateShopId, m.Id }).AsEnumerable().Select(m => (m.WelnorexRateShopId, m.Id)).Single());
        // The update keeps the first line by its id and adds a new line with id 0, seqNo 2 and
        // method 2; with copies the anonymous line and changes only the fields named.
        await Ok("/api/RateShop/UpdateRateShopShippingMethod", new { id = rateShop, companyId = _co, userId = _user, name = "Updated rule", maxDeliveryDays = 3, isActive = true, rateShopShipping = new[] { line with { id = first }, line with { seqNo = 2, shipMethodId = 2 } } });
        var added = await _api.Db(db => db.RateShopShippingMethod.Single(m => m.WelnorexRateShopId == rateShop && m.SeqNo == 2));
        // The line added by the update must carry the company, not only the lines made by the add.
        Assert.Equal(_co, added.CompanyID);
        // Deleting that line by id and company must return 200.
        var response = await _client.DeleteAsync($"/api/RateShop/DeleteShippingmethod?Id={added.Id}&CompanyId={_co}");
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
    }

    [Fact]
    public async Task RateShopUpdateLeavesTheLinesOfAnotherRateShop()
    {
        var line = new { id = 0, seqNo = 1, shipMethodId = 1, weightUnitId = 1, shipProfileIds = new[] { _profile.ShippingProfileID } };
        // Two rate shops are created, each with one line using method 1.
        foreach (var name in new[] { "Own rule", "Other rule" })
            await Ok("/api/RateShop/AddRateShopShippingMethod", new { companyId = _co, userId = _user, name, maxDeliveryDays = 3, insertedBy = "t", rateShopShipping = new[] { line } });
        var shops = await _api.Db(db => db.WelnorexRateShop.Where(r => r.CompanyId == _co).ToDictionary(r => r.Name, r => r.Id));
        // own is the first shop's ID, and other is the ID of the single line belonging to the
        // second shop.
        int own = shops["Own rule"], other = await _api.Db(db => db.RateShopShippingMethod.Single(m => m.WelnorexRateShopId == shops["Other rule"]).Id);
        // Updating the first shop with a line ID that belongs to the second shop must be rejected
        // with 422.
        var (status, _) = await Post("/api/RateShop/UpdateRateShopShippingMethod", new { id = own, companyId = _co, userId = _user, name = "Own rule", maxDeliveryDays = 3, isActive = true, rateShopShipping = new[] { line with { id = other, shipMethodId = 2 } } });
        Assert.Equal(HttpStatusCode.UnprocessableEntity, status);
        // The second shop's line must still use method 1 afterwards.
        Assert.Equal(1, await _api.Db(db => db.RateShopShippingMethod.Single(m => m.Id == other).ShipMethodId));
    }

    [Fact]
    public async Task FedExEndOfDayKeepsTheManifestOfTheAccount()
    {
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "5100" + _co, PostalCode = "38017", CountryShort = "US" });
        var body = await Ok("/api/EOD/FedExGroundEndOfDayClose", new { fedExId = fedEx.ID, userId = _user, companyId = _co });
        Assert.True(body.GetProperty("success").GetBoolean(), body.ToString());
        var image = await _api.Db(db => db.EODHistory.Single(h => h.CompanyId == _co).FedExImage);
        // The stored FedExImage is Base64; decoded as UTF-8 text, it must contain the account
        // number that was closed.
        Assert.Contains("account 5100" + _co, Encoding.UTF8.GetString(Convert.FromBase64String(image)));
    }

    [Fact]
    public async Task FedExLtlQuoteIsRated()
    {
        // The ID is offset by the company number, as in the freight economy test.
        var method = await Add(new FedExShippingMethods { ID = 100000 + _co, Description = "FedEx Freight Priority", ShippingType = "LTL", Enumerator = "FEDEX_FREIGHT_PRIORITY" });
        var fedEx = await Add(new Shipping.Models.FedEx { CompanyID = _co, FedExAccountNumber = "5200" + _co, PostalCode = "38017", CountryShort = "US" });
        var order = await AddOrder(method.ID);
        var body = await Ok("/api/FedEx/GetFedExLTLRateandTransit", new { companyId = _co, orderId = order.ID, shippingProfileID = _profile.ShippingProfileID, fedExId = fedEx.ID });
        Assert.True(body.GetProperty("success").GetBoolean(), body.ToString());
        var detail = body.GetProperty("successResponse").GetProperty("output").GetProperty("rateReplyDetails")[0];
        Assert.Equal("FEDEX_FREIGHT_PRIORITY", detail.GetProperty("serviceType").GetString());
        // A successful quote must name the method's enumerator and carry a charge above zero.
        Assert.True(detail.GetProperty("ratedShipmentDetails")[0].GetProperty("totalNetCharge").GetDouble() > 0);
        // This profile has a city and country but no postal code.
        var noZip = await Add(new ShippingProfile { CompanyID = _co, ProfileName = "No zip", FromCity = "Memphis", FromCountryShort = "US", IsActive = true, CreatedDate = DateTime.Now });
        body = await Ok("/api/FedEx/GetFedExLTLRateandTransit", new { companyId = _co, orderId = order.ID, shippingProfileID = noZip.ShippingProfileID, fedExId = fedEx.ID });
        // Quoting from that profile must fail with the POSTALCODE.REQUIRED error code.
        Assert.Equal("POSTALCODE.REQUIRED", body.GetProperty("failureResponse").GetProperty("errors")[0].GetProperty("code").GetString());
    }

    [Fact]
    public async Task UspsBatchBuysTheLabelsOfItsOrders()
    {
        int method = await _api.Db(db => db.ShipmentMethod.Single(m => m.Description == "USPS Priority").ID);
        // The account starts with 100 of postage, so a purchase shows up as a lower balance.
        var usps = await Add(new WelnorexUSPS { CompanyID = _co, UserID = _user, ShippingProfileID = _profile.ShippingProfileID, IsActive = true, AvailablePostage = 100, PostageLimit = 500, CarrierAccountID = "ca_local", CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now });
        var order = await AddOrder(method);
        var body = await Ok("/api/WelnorexOrders/BatchPrinting", new { companyId = _co, userId = _user, shippingProfileID = _profile.ShippingProfileID, orderIds = new[] { order.ID } });
        Assert.True(body.GetProperty("success").GetBoolean(), body.ToString());
        var saved = await _api.Db(db => db.WelnoRexOrders.Single(o => o.ID == order.ID));
        // The bought label's tracking number is saved on the order and must begin with 9400.
        Assert.StartsWith("9400", saved.TrackingNo);
        // The batch must record one label purchased, and its detail row must hold the same
        // tracking number as the order.
        Assert.Equal(1, await _api.Db(db => db.BatchHistory.Single(b => b.CompanyId == _co).LabelsPurchased));
        Assert.Equal(saved.TrackingNo, await _api.Db(db => db.BatchHistoryDetail.Single(d => d.CompanyId == _co).TrackingCode));
        // Buying the label must take postage from the account's balance of 100.
        Assert.True(await _api.Db(db => db.WelnorexUSPS.Single(u => u.ID == usps.ID).AvailablePostage) < 100);
    }

    [Theory]
    [InlineData("secret")]
    [InlineData("#1 s&cret")]
    public async Task ZencartListingQuantityAndPriceReachTheStore(string password)
    {
        // % binds tighter than +, so the listing number is 1000 plus _co mod 20000. For example,
        // _co 20005 gives 1005.
        int number = 1000 + _co % 20000;
        string sku = "ZL-" + _co;
        // The theory runs once with a plain password and once with one containing '#', a space and
        // '&'.
        var zencart = await Add(new WelnorexZencart { CompanyID = _co, UserID = _user, StoreAlias = "ZL" + _co, Username = "admin", Password = password, StoreURL = StubHost.Url + "/zencart/teapplix.php" });
        (await Stub.PostAsJsonAsync("/zencart/test/listings", new { products_id = number, products_type = 1, products_quantity = 1, products_model = sku, products_image = "cup.png", products_name = "Cup", products_description = "Cup", products_price = 5.0, products_weight = 1.0, products_status = 1, products_date_added = "2026-12-01 10:00:00" })).EnsureSuccessStatusCode();
        var listing = await Add(new WelnorexListing { CompanyId = _co, zencartID = zencart.ID, ListingNumber = number, SellerSKU = sku, WelnorexSKU = sku, Marketplace = "Zencart (All)", IsActive = true, InsertDate = DateTime.Now });
        await Add(new WelnorexCurrentQuantity { CompanyID = _co, UserID = _user, SKU = sku, QtyOnHand = 4, QtyAvailable = 4 });
        // The quantity is pushed first, then the price. The download then reads both back from the
        // stub into the listing row.
        await Ok("/api/WelnorexListing/BulkSyncQuantity", new { companyID = _co, listingID = new[] { listing.Id } });
        await Ok("/api/WelnorexListing/UpdateListingPrice", new { companyID = _co, listing = new[] { new { listingID = listing.Id, newPrice = 6.5 } } });
        await Ok("/api/Zencart/Downloadlisting", new { companyID = _co, userID = _user, zencartID = new[] { zencart.ID } });
        // Quantity 4 comes from the stock row, and 6.5 comes from the price update.
        Assert.Equal((4, 6.5), await _api.Db(db => db.WelnorexListing.Where(l => l.Id == listing.Id).AsEnumerable().Select(l => (l.QtyOnMarketplace, l.Price)).Single()));
    }

    [Fact]
    public async Task ListingItemMappingLeavesAnotherCompanysMapping()
    {
        string sku = "LM-" + _co;
        var listing = await Add(new WelnorexListing { CompanyId = _co, SellerSKU = sku, WelnorexSKU = sku, IsActive = true, InsertDate = DateTime.Now });
        await Add(new ProductInfo { CompanyID = _co, SKU = sku + "-NEW", itemTitle = "Mug", isActive = true, AsOfDate = DateTime.Now });
        var other = await Add(new Company { CompanyName = "Other seller", CreatedDate = DateTime.Now, IsActive = true });
        // The other company's mapping uses the same ItemName as this listing's SKU.
        var foreign = await Add(new WelnorexItemMapping { CompanyId = other.CompanyId, ItemName = sku, ProductSKU = "OTHER", InsertDate = DateTime.Now });
        await Ok("/api/WelnorexListing/ListingItemMapping", new { companyID = _co, listingID = listing.Id, welnorexSKU = sku + "-NEW" });
        // Mapping this company's listing must leave the other company's ProductSKU as it was.
        Assert.Equal("OTHER", await _api.Db(db => db.WelnorexItemMapping.Single(m => m.Id == foreign.Id).ProductSKU));
    }

    [Fact]
    public async Task ListingImportAnswersSuccess()
    {
        // The CSV has a header and one Zencart row with quantity 3 and price 2.5.
        var csv = new MemoryStream(Encoding.UTF8.GetBytes("Marketplace,Store Key,Seller ID,Listing Number,Seller SKU,UPC,Listing Title,Channel Warehouse ID,Warehouse ID,Qty on Marketplace,Price\nZencart,k,s,7,LI-1,,Mug,1,1,3,2.5\n"));
        using var scope = _api.Services.CreateScope();
        var listings = scope.ServiceProvider.GetRequiredService<Shipping.Interfaces.IWelnorexListing>();
        // The service is called directly inside its own scope, with a FormFile wrapped around the
        // stream and false passed as the flag.
        Assert.True((await listings.ImportListing(new Microsoft.AspNetCore.Http.FormFile(csv, 0, csv.Length, "file", "listings.csv"), false, _co, _user)).Success);
        Assert.Equal(3, await _api.Db(db => db.WelnorexListing.Single(l => l.CompanyId == _co && l.SellerSKU == "LI-1").QtyOnMarketplace));
    }

    [Fact]
    public async Task EbayTaskListingsAreDownloaded()
    {
        // EbayAccount connects the account named task plus _co for this company.
        await EbayAccount("task" + _co);
        string sku = "ET-" + _co;
        // Price 12.5 and quantity 7 are set for the SKU's offer through the API.
        await Ok("/api/Ebay/UpdatePriceAndQuantity", new { userID = _user, ebayUserName = "task" + _co, listingPriceQuantity = new[] { new { sku, offerId = "offer-" + sku, price = 12.5, quantity = 7 } } });
        // The user, the account name and the job name go into one path segment, joined by commas.
        var response = await _client.GetStringAsync($"/api/Ebay/GetData/{_user},task{_co},DownLoadTaskListings");
        Assert.Contains("1 listing(s) downloaded!", response);
        // The downloaded listing must carry the quantity 7 and price 12.5 that were set above.
        Assert.Equal((7, 12.5), await _api.Db(db => db.WelnorexListing.Where(l => l.CompanyId == _co && l.SellerSKU == sku).AsEnumerable().Select(l => (l.QtyOnMarketplace, l.Price)).Single()));
    }

    [Fact]
    public async Task OrderHistoryFindsOrdersByAllOrNoneOfSeveralSkus()
    {
        // Each created OrderId maps to the space-separated SKUs of its items.
        var orders = new Dictionary<string, string>();
        foreach (var skus in new[] { "MS-A", "MS-B", "MS-A MS-B", "MS-C" })
        {
            var order = await AddOrder();
            foreach (var sku in skus.Split(' '))
                await Add(new OrderItems { WelnoRexOrderID = order.ID, OrderId = order.OrderId, CompanyId = _co, UserId = _user, ItemName = sku, SKU = sku, Quantity = 1 });
            orders[order.OrderId] = skus;
        }
        // Found searches for MS-A,MS-B in the given multiSKU mode and maps each returned OrderId
        // back to its SKU string, sorted. An order not created here would make the lookup throw.
        async Task<string[]> Found(int multiSku) => (await Ok("/api/WelnorexOrders/GetOrderSearchHistory", new { companyId = _co, sku = "MS-A,MS-B", multiSKU = multiSku, age = new { }, quantityAvailable = new { }, weightStart = new { }, weightEnd = new { } }))
            .GetProperty("list").EnumerateArray().Select(o => orders[o.GetProperty("orderId").GetString()]).OrderBy(s => s).ToArray();
        // Mode 1 must return only the order holding both SKUs; orders with just one of them are
        // left out.
        Assert.Equal(new[] { "MS-A MS-B" }, await Found(1));
        // Mode 2 must return only the order holding neither SKU.
        Assert.Equal(new[] { "MS-C" }, await Found(2));
    }

    [Fact]
    public async Task OrderHistoryShowsTheOrdersMarketplaceIndicator()
    {
        var order = await AddOrder();
        (order.ActionId, order.MarketplaceInd) = (4, true);
        await _api.Db(db => db.Update(order));
        var found = (await Ok("/api/WelnorexOrders/GetOrderSearchHistory", new { companyId = _co, age = new { }, quantityAvailable = new { }, weightStart = new { }, weightEnd = new { } })).GetProperty("list")[0];
        // The search must return the indicator as the integer 1, not as a boolean.
        Assert.Equal((4, 1), (found.GetProperty("actionId").GetInt32(), found.GetProperty("marketPlaceInd").GetInt32()));
    }
}
