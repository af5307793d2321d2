/*
 * Integration tests that drive the web API over HTTP with a client from the shared ApiFactory and
 * check what each call leaves behind. Most facts run add, read, update and delete round trips,
 * then assert the status code the API answers for a bad or repeated request. The helpers Send, Get
 * and Post turn every response into a JsonElement, and Ok asserts 200. IdOf and Find search that
 * element for the first object with a given property value, so a test can pick an id out of any
 * list response without knowing its shape. Some facts seed or read rows directly through _api.Db,
 * or resolve a service from _api.Services. The class belongs to the xUnit collection "Api", so its
 * tests do not run in parallel with other classes of that collection.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Shipping.Models;
using Microsoft.Extensions.DependencyInjection;
using Shipping.Models.Lookups;
using Xunit;

namespace WebApi.Tests;

/// <summary>
/// One test per job that ends in the database, through HTTP to the app on MariaDB, then the
/// error paths the code checks.
/// </summary>
[Collection("Api")]
public partial class DatabaseTests
{
    /// <summary>
    /// Shared fixture from the collection. It supplies the client, the seeded ids (company, user,
    /// warehouse, profile, product), direct database access through Db, and the service provider.
    /// </summary>
    private readonly ApiFactory _api;
    /// <summary>
    /// xUnit builds a new instance of the class for each fact, so every test gets its own client
    /// from the same factory.
    /// </summary>
    private readonly HttpClient _client;
    /// <summary>
    /// The factory's company. Most tests write under it and share it with one another, which is why
    /// rows are looked up by values no other test uses.
    /// </summary>
    private readonly int _co;

    /// <summary>
    /// Runs once per fact. It copies the fixture's client and company id into fields, so the tests
    /// need not reach through _api for them.
    /// </summary>
    public DatabaseTests(ApiFactory api)
    {
        _api = api;
        _client = api.CreateClient();
        _co = api.CompanyId;
    }

    /// <summary>Sends a request (JSON body if given) and returns the status and the parsed body.</summary>
    private async Task<(HttpStatusCode Status, JsonElement Body)> Send(HttpMethod method, string url, object body = null)
    {
        // With no body the request has no content at all, which is what GET needs. Otherwise the
        // object, usually an anonymous one, is serialized to JSON with its property names as
        // written.
        var request = new HttpRequestMessage(method, url) { Content = body == null ? null : JsonContent.Create(body) };
        // SendAsync does not throw on an error status, so callers can assert 4xx codes from the
        // returned tuple.
        var response = await _client.SendAsync(request);
        var text = await response.Content.ReadAsStringAsync();
        // Only text starting with '{' or '[' is parsed as a JSON document. Any other text,
        // including an empty body or a bare number, is wrapped as a JSON string element, so the
        // caller always gets an element it can ToString or GetString. For example, a response "1"
        // becomes the string "1", not the number 1. Text with leading whitespace is not parsed.
        return (response.StatusCode, text.Length > 0 && (text[0] == '{' || text[0] == '[') ? JsonDocument.Parse(text).RootElement : JsonSerializer.SerializeToElement(text));
    }

    /// <summary>
    /// A GET with no content.
    /// </summary>
    private Task<(HttpStatusCode Status, JsonElement Body)> Get(string url) => Send(HttpMethod.Get, url);
    /// <summary>
    /// Post always sends a JSON body. With no argument it sends {}, so endpoints that bind a model
    /// from the body get an empty object rather than no content.
    /// </summary>
    private Task<(HttpStatusCode Status, JsonElement Body)> Post(string url, object body = null) => Send(HttpMethod.Post, url, body ?? new { });

    /// <summary>Asserts 200 OK (showing the body otherwise) and returns the body.</summary>
    private static async Task<JsonElement> Ok(Task<(HttpStatusCode Status, JsonElement Body)> call)
    {
        var (status, body) = await call;
        // The failure message carries the status and the response body, so a failing test shows
        // what the server answered.
        Assert.True(status == HttpStatusCode.OK, $"{status}: {body}");
        return body;
    }

    /// <summary>
    /// A plain substring test on the element's text. For an object or array that text is the raw
    /// JSON as the server wrote it, so a check such as "\"maskOrdeDetails\":true" depends on the
    /// server writing no space after the colon. For a string element it is the unquoted value.
    /// </summary>
    private static void Has(string text, JsonElement body) => Assert.True(body.ToString().Contains(text), body.ToString());

    /// <summary>The id of the first object anywhere in the body whose property `name` equals `value`.</summary>
    private static int IdOf(JsonElement body, string name, string value, string idName = "id") =>
        Find(body, name, value) is JsonElement o ? o.EnumerateObject().First(p => p.Name.Equals(idName, StringComparison.OrdinalIgnoreCase)).Value.GetInt32() : 0;

    /// <summary>
    /// A depth-first search in document order that returns the first object having a property
    /// called name (case-insensitive) whose value text equals value exactly. An object is tested
    /// before its children, so an outer match wins over a nested one. Value text is the raw JSON
    /// for numbers, so a quantity written as 2.0 does not match "2". Scalars have no children and
    /// yield null.
    /// </summary>
    private static JsonElement? Find(JsonElement e, string name, string value)
    {
        if (e.ValueKind == JsonValueKind.Object && e.EnumerateObject().Any(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase) && p.Value.ToString() == value))
            return e;
        var children = e.ValueKind == JsonValueKind.Object ? e.EnumerateObject().Select(p => p.Value) : e.ValueKind == JsonValueKind.Array ? e.EnumerateArray() : Enumerable.Empty<JsonElement>();
        // Select is lazy and FirstOrDefault stops at the first non-null result, so the search ends
        // at the first match. The default for JsonElement? is null, which means no match.
        return children.Select(c => Find(c, name, value)).FirstOrDefault(f => f != null);
    }

    /// <summary>
    /// Country create, update, delete and CSV bulk import. The delete is checked twice: the second
    /// attempt must fail with 422.
    /// </summary>
    [Fact]
    public async Task Countries()
    {
        // The save is sent without an id. The new country's id is then read back from the full
        // list by its unique title.
        await Ok(Post("/api/Countries/SaveCountry", new { title = "Testland", code = "TL", active = true }));
        var id = IdOf(await Ok(Get("/api/Countries/GetAllCountries")), "title", "Testland");
        // The same endpoint is called with the id present. The read that follows expects code TX,
        // so this call must update the existing row instead of adding another.
        await Ok(Post("/api/Countries/SaveCountry", new { id, title = "Testland", code = "TX", active = true }));
        Has("TX", await Ok(Get($"/api/Countries/GetCountrybyId?CountryId={id}")));
        await Ok(Send(HttpMethod.Delete, $"/api/Countries/{id}"));
        // A second delete of the same id must answer 422, not 200.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Send(HttpMethod.Delete, $"/api/Countries/{id}")).Status);
        // A multipart part named "file" with a .csv file name, holding a header row and one data
        // row with Id 0.
        var csv = new MultipartFormDataContent { { new StringContent("Id,Title,Code,ISO2,Description,Active\n0,Csvland,CV,CV,x,true\n"), "file", "countries.csv" } };
        Assert.Equal(HttpStatusCode.OK, (await _client.PostAsync("/api/Countries/SaveBulkCountries", csv)).StatusCode);
        Assert.NotEqual(0, IdOf(await Ok(Get("/api/Countries/GetAllCountries")), "title", "Csvland"));
        // The same form field with a .txt name and non-CSV content must be refused with 400.
        var wrong = new MultipartFormDataContent { { new StringContent("x"), "file", "countries.txt" } };
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.PostAsync("/api/Countries/SaveBulkCountries", wrong)).StatusCode);
    }

    /// <summary>
    /// States are saved from a form-encoded body, not JSON, under a country created first so that
    /// CountryId points at a real row.
    /// </summary>
    [Fact]
    public async Task States()
    {
        await Ok(Post("/api/Countries/SaveCountry", new { title = "Stateland", code = "SL", active = true }));
        var country = IdOf(await Ok(Get("/api/Countries/GetAllCountries")), "title", "Stateland");
        // Form fields are named in PascalCase as the form binder receives them, and the country id
        // is sent as text.
        var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["Title"] = "Test State", ["Code"] = "TS", ["CountryId"] = country.ToString(), ["Active"] = "true" });
        Assert.Equal(HttpStatusCode.OK, (await _client.PostAsync("/api/States/SaveState", form)).StatusCode);
        // The state's id is found in the list of its own country.
        var id = IdOf(await Ok(Get($"/api/States/GetStatesbyCountryId?CountryId={country}")), "title", "Test State");
        // Reading by id only needs to return some object with code TS. IdOf is used here as a
        // presence check.
        Assert.NotEqual(0, IdOf(await Ok(Get($"/api/States/GetStatebyId?StateId={id}")), "code", "TS"));
        Assert.NotEqual(0, IdOf(await Ok(Get("/api/States/GetAllStates")), "title", "Test State"));
        await Ok(Send(HttpMethod.Delete, $"/api/States/{id}"));
        // CountryId 0 is refused by the request's Range rule.
        var bad = new FormUrlEncodedContent(new Dictionary<string, string> { ["Title"] = "X", ["Code"] = "X" });
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.PostAsync("/api/States/SaveState", bad)).StatusCode);
    }

    /// <summary>
    /// Warehouse add, rename, read and delete, all under the factory's company.
    /// </summary>
    [Fact]
    public async Task Warehouses()
    {
        // The new warehouse carries warehouseID 2 and is later found by its unique name.
        await Ok(Post("/api/Warehouse/AddWarehouse", new { name = "Second", warehouseID = 2, companyId = _co, userId = _api.UserId, isActive = true }));
        var list = await Ok(Get($"/api/Warehouse/GetWarehouseList?CompanyID={_co}"));
        var id = IdOf(list, "name", "Second");
        await Ok(Post("/api/Warehouse/UpdateWarehouse", new { id, name = "Second B", warehouseID = 2, companyId = _co, userId = _api.UserId, isActive = true }));
        Assert.NotEqual(0, IdOf(await Ok(Get($"/api/Warehouse/GetWarehouseByID?warehouseId={id}")), "name", "Second B"));
        Assert.NotEqual(0, IdOf(await Ok(Get($"/api/Warehouse/GetWarehouseView?CompanyID={_co}")), "name", "Second B"));
        // The max-id endpoint is only checked for a 200 answer.
        await Ok(Get($"/api/Common/GetMaxId?CompanyID={_co}"));
        // Delete is a POST with the id in the query string. Post still sends {} as the body.
        await Ok(Post($"/api/Warehouse/DeleteWarehouseByID?id={id}"));
        // After deletion the renamed warehouse must no longer be listed.
        Assert.Equal(0, IdOf(await Ok(Get($"/api/Warehouse/GetWarehouseList?CompanyID={_co}")), "name", "Second B"));
    }

    /// <summary>
    /// Package create, update, search, single delete, bulk delete, and a delete of an unknown id.
    /// </summary>
    [Fact]
    public async Task Packages()
    {
        await Ok(Post("/api/WelnorexPackage/AddWelnorexPackage", new { companyId = _co, userId = _api.UserId, packageName = "Box A", parcelWeight = 2, weightUnit = 1, parcelLength = 3, parcelWidth = 4, parcelDepth = 5, dimensionUnit = 1, createdBy = "t" }));
        var id = IdOf(await Ok(Get($"/api/WelnorexPackage/GetAllPackages?CompanyID={_co}")), "packageName", "Box A");
        await Ok(Post("/api/WelnorexPackage/UpdateWelnorexPackage", new { id, companyId = _co, userId = _api.UserId, packageName = "Box B", parcelWeight = 2, weightUnit = 1, parcelLength = 3, parcelWidth = 4, parcelDepth = 5, dimensionUnit = 1 }));
        // The route name GePackageById is used exactly as the API exposes it.
        Assert.NotEqual(0, IdOf(await Ok(Get($"/api/WelnorexPackage/GePackageById?PackageID={id}")), "packageName", "Box B"));
        // The search by the fragment "Box" must return the renamed package.
        Assert.NotEqual(0, IdOf(await Ok(Post("/api/WelnorexPackage/SearchWelnorexPackage", new { companyId = _co, packageName = "Box" })), "packageName", "Box B"));
        await Ok(Post($"/api/WelnorexPackage/DeleteWelnorexPackage?PackageID={id}"));
        // A package with only a name and units, without weight or sizes, is still accepted.
        await Ok(Post("/api/WelnorexPackage/AddWelnorexPackage", new { companyId = _co, userId = _api.UserId, packageName = "Box C", weightUnit = 1, dimensionUnit = 1 }));
        // The bulk delete is an HTTP DELETE with a JSON array of ids as its body. If the lookup
        // found nothing, the array would be [0].
        await Ok(Send(HttpMethod.Delete, "/api/WelnorexPackage/BulkDeletePackages", new[] { IdOf(await Ok(Get($"/api/WelnorexPackage/GetAllPackages?CompanyID={_co}")), "packageName", "Box C") }));
        // An id for which no package is expected to exist must give 422.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Post($"/api/WelnorexPackage/DeleteWelnorexPackage?PackageID=999999")).Status);
    }

    /// <summary>
    /// Item mapping lifecycle, including re-adding a SKU after its mapping was deleted.
    /// </summary>
    [Fact]
    public async Task ItemMappings()
    {
        await Ok(Post("/api/ItemMapping/AddItemMap", new { companyId = _co, productSKU = "SKU-1", itemName = "Mapped item", isActive = true, insertUserId = _api.UserId }));
        var id = IdOf(await Ok(Get($"/api/ItemMapping/GetAllItemMapping?CompanyID={_co}")), "productSKU", "SKU-1");
        await Ok(Post("/api/ItemMapping/UpdateMappedItem", new { id, companyId = _co, productSKU = "SKU-1", itemName = "Renamed", isActive = true }));
        Assert.NotEqual(0, IdOf(await Ok(Get($"/api/ItemMapping/GetItemMapById?itemMapId={id}")), "itemName", "Renamed"));
        Assert.NotEqual(0, IdOf(await Ok(Post("/api/ItemMapping/SearchItemMapping", new { companyId = _co, productSKU = "SKU" })), "itemName", "Renamed"));
        // Deletion takes the id from the query string.
        await Ok(Post($"/api/ItemMapping/DeleteItemMappingByID?Id={id}"));
        // The SKU must be gone from the list after the single delete.
        Assert.Equal(0, IdOf(await Ok(Get($"/api/ItemMapping/GetAllItemMapping?CompanyID={_co}")), "productSKU", "SKU-1"));
        // The same SKU can be mapped again once its earlier mapping is deleted, here without
        // insertUserId.
        await Ok(Post("/api/ItemMapping/AddItemMap", new { companyId = _co, productSKU = "SKU-1", itemName = "Second", isActive = true }));
        // The new mapping is found by its item name and removed through the bulk endpoint.
        await Ok(Send(HttpMethod.Delete, "/api/ItemMapping/BulkDeleteItems", new[] { IdOf(await Ok(Get($"/api/ItemMapping/GetAllItemMapping?CompanyID={_co}")), "itemName", "Second") }));
        Assert.Equal(0, IdOf(await Ok(Get($"/api/ItemMapping/GetAllItemMapping?CompanyID={_co}")), "itemName", "Second"));
    }

    /// <summary>
    /// Rate shop methods with one nested shipping line that points at the factory's shipping
    /// profile.
    /// </summary>
    [Fact]
    public async Task RateShops()
    {
        // rateShopShipping is a list of lines, each with a sequence number, a ship method, a
        // weight unit and the profiles it applies to.
        await Ok(Post("/api/RateShop/AddRateShopShippingMethod", new { companyId = _co, userId = _api.UserId, name = "Cheapest", maxDeliveryDays = 3, description = "d", insertedBy = "t", rateShopShipping = new[] { new { seqNo = 1, shipMethodId = 1, weightUnitId = 1, shipProfileIds = new[] { _api.ProfileId } } } }));
        var id = IdOf(await Ok(Get($"/api/RateShop/GetAllRateShopMethods?CompanyID={_co}")), "name", "Cheapest");
        // The update renames the method and changes maxDeliveryDays. The line list is sent again
        // in full.
        await Ok(Post("/api/RateShop/UpdateRateShopShippingMethod", new { id, companyId = _co, userId = _api.UserId, name = "Fastest", maxDeliveryDays = 1, insertedBy = "t", updatedBy = "t", rateShopShipping = new[] { new { seqNo = 1, shipMethodId = 1, weightUnitId = 1, shipProfileIds = new[] { _api.ProfileId } } } }));
        Has("Fastest", await Ok(Get($"/api/RateShop/GetRateShopByID?id={id}&companyid={_co}")));
        // Delete takes both the id and the company id in the query.
        await Ok(Send(HttpMethod.Delete, $"/api/RateShop/DeleteRateShopByID?Id={id}&CompanyId={_co}"));
        // After deletion the read still answers 200, and its body must carry the code RS008
        // instead of the rate shop.
        Has("RS008", await Ok(Get($"/api/RateShop/GetRateShopByID?id={id}&companyid={_co}")));
    }

    /// <summary>
    /// Remember-weight entries are added and updated through the API, but the id is read from the
    /// database.
    /// </summary>
    [Fact]
    public async Task RememberWeight()
    {
        await Ok(Post("/api/RememberWeight/RememberWeight", new { productSKU = "RW-1", quantity = 1, weight = 2.5, companyId = _co, userId = _api.UserId, isActive = true }));
        // The new row's id is taken directly from the table by company and SKU. First throws if
        // the add stored nothing.
        var id = await _api.Db(db => db.RememberWeight.Where(r => r.CompanyId == _co && r.ProductSKU == "RW-1").Select(r => r.Id).First());
        await Ok(Post("/api/RememberWeight/UpdateRememberWeight", new { id, productSKU = "RW-1", quantity = 2, weight = 3, companyId = _co, userId = _api.UserId, isActive = true }));
        // IdOf compares raw JSON text, so the stored quantity must come back written as 2.
        Assert.NotEqual(0, IdOf(await Ok(Get($"/api/RememberWeight/GetRememberWeightById?weightId={id}")), "quantity", "2"));
    }

    /// <summary>
    /// Products are sent wrapped in a productInfo object for add and update.
    /// </summary>
    [Fact]
    public async Task Products()
    {
        await Ok(Post("/api/InventoryManagement/AddProduct", new { productInfo = new { companyID = _co, sku = "PR-1", itemTitle = "Gadget", itemTypeCode = "00001", isActive = true, insertedUserID = _api.UserId } }));
        var id = IdOf(await Ok(Get($"/api/InventoryManagement/GetProductList?CompanyID={_co}")), "sku", "PR-1");
        await Ok(Post("/api/InventoryManagement/UpdateProduct", new { productInfo = new { id, companyID = _co, sku = "PR-1", itemTitle = "Gadget 2", itemTypeCode = "00001", isActive = true } }));
        Assert.NotEqual(0, IdOf(await Ok(Get($"/api/InventoryManagement/GetProductByID?productID={id}")), "itemTitle", "Gadget 2"));
        // The search passes an empty itemTypeCode beside a SKU prefix and must still find PR-1.
        Assert.NotEqual(0, IdOf(await Ok(Post("/api/InventoryManagement/SearchInventoryManagement", new { companyID = _co, sku = "PR-", itemTypeCode = "" })), "sku", "PR-1"));
        await Ok(Post($"/api/InventoryManagement/DeleteProductByID?ProductId={id}"));
        Assert.Equal(0, IdOf(await Ok(Get($"/api/InventoryManagement/GetProductList?CompanyID={_co}")), "sku", "PR-1"));
        // A product with only company, SKU and active flag is accepted, then removed through the
        // bulk endpoint.
        await Ok(Post("/api/InventoryManagement/AddProduct", new { productInfo = new { companyID = _co, sku = "PR-2", isActive = true } }));
        await Ok(Send(HttpMethod.Delete, "/api/InventoryManagement/BulkDeleteProducts", new[] { IdOf(await Ok(Get($"/api/InventoryManagement/GetProductList?CompanyID={_co}")), "sku", "PR-2") }));
        Assert.Equal(0, IdOf(await Ok(Get($"/api/InventoryManagement/GetProductList?CompanyID={_co}")), "sku", "PR-2"));
    }

    /// <summary>
    /// Quantity postings, transfers between warehouses, receiving against a PO, and the validation
    /// of the PO list.
    /// </summary>
    [Fact]
    public async Task QuantityPostings()
    {
        // One posting body reused for the single add and for the PO add, so two postings of
        // quantity 7 for SKU-1 exist afterwards.
        var post = new { companyID = _co, userID = _api.UserId, warehouseID = _api.WarehouseId, sku = "SKU-1", productID = _api.ProductId, postDate = DateTime.UtcNow, postTypeID = 1, quantity = 7, unitPrice = 2.0, poNumber = "PO-7" };
        await Ok(Post("/api/WelnorexQuantity/AddOneQuantity", post));
        // AddPOQuantity takes an array of postings, here of one element.
        await Ok(Post("/api/WelnorexQuantity/AddPOQuantity", new[] { post }));
        // The first listed object with quantity 7 supplies the id, whichever of the two postings
        // that is.
        var id = IdOf(await Ok(Get($"/api/WelnorexQuantity/GetAllQuantity?companyID={_co}")), "quantity", "7");
        // Changes that posting to quantity 8. The read by id that follows must show it.
        await Ok(Post("/api/WelnorexQuantity/UpdateQuantity", new { id, postDate = DateTime.UtcNow, productID = _api.ProductId, companyId = _co, quantity = 8, unitPrice = 2.0, comments = "c" }));
        Assert.NotEqual(0, IdOf(await Ok(Get($"/api/WelnorexQuantity/GetQuantityByID?Id={id}")), "quantity", "8"));
        Assert.NotEqual(0, IdOf(await Ok(Post("/api/WelnorexQuantity/GetQuantityHistory", new { companyID = _co, sku = "SKU-1" })), "sku", "SKU-1"));
        Assert.NotEqual(0, IdOf(await Ok(Post("/api/WelnorexQuantity/SearchWelnorexQuantity", new { companyID = _co, sku = "SKU" })), "sku", "SKU-1"));
        Assert.NotEqual(0, IdOf(await Ok(Post("/api/WelnorexQuantity/GetPOList", new { companyID = _co, pOnumber = "PO-7" })), "sku", "SKU-1"));
        // A second warehouse is seeded so the transfer has distinct source and target. store.Id is
        // sent in the transfer, so the test depends on Db having saved the row and filled in its
        // key.
        var store = await _api.Db(db => db.Warehouse.Add(new Warehouse { Name = "Store", CompanyId = _co, IsActive = true, CreatedDate = DateTime.Now }).Entity);
        // Moves one unit of SKU-1 from the factory's warehouse to the new one.
        var transfer = new { fromWarehouseId = _api.WarehouseId, toWarehouseId = store.Id, sendDate = DateTime.UtcNow, receiveDate = DateTime.UtcNow, companyID = _co, userID = _api.UserId, qtyList = new[] { new { sku = "SKU-1", quantity = 1 } } };
        await Ok(Post("/api/WelnorexQuantity/AddTransfer", transfer));
        // A with-expression copies the anonymous object with only toWarehouseId changed. Using the
        // same warehouse as source and target must give 422.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Post("/api/WelnorexQuantity/AddTransfer", transfer with { toWarehouseId = _api.WarehouseId })).Status);
        // Receives three units of SKU-1 against PO-7 into the factory's warehouse.
        await Ok(Post("/api/WelnorexQuantity/AddReceiveInventory", new { companyID = _co, userID = _api.UserId, warehouseID = _api.WarehouseId, poNumber = "PO-7", scanModeID = 1, riList = new[] { new { sku = "SKU-1", productID = _api.ProductId, quantity = 3 } } }));
        // Deletes the posting whose id was found above.
        await Ok(Send(HttpMethod.Delete, $"/api/WelnorexQuantity/DeletePOQuantity?Id={id}"));
        // The PO list without a PO number must be refused with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await Post("/api/WelnorexQuantity/GetPOList", new { companyID = _co })).Status);
    }

    /// <summary>
    /// IsSKUExist reports by status code, not by body: before the product exists it must answer
    /// something other than 200, and 200 after CreateProduct.
    /// </summary>
    [Fact]
    public async Task SkuCheckAndCreate()
    {
        Assert.NotEqual(HttpStatusCode.OK, (await Post("/api/WelnorexQuantity/IsSKUExist", new { companyID = _co, sku = "NEW-1" })).Status);
        await Ok(Post("/api/WelnorexQuantity/CreateProduct", new { companyID = _co, userID = _api.UserId, sku = "NEW-1" }));
        await Ok(Post("/api/WelnorexQuantity/IsSKUExist", new { companyID = _co, sku = "NEW-1" }));
    }

    /// <summary>
    /// Current-quantity rows, search and bulk reservation, where the reserve scale decides the
    /// outcome.
    /// </summary>
    [Fact]
    public async Task CurrentQuantity()
    {
        await Ok(Post("/api/WelnorexQuantity/AddOneQuantity", new { companyID = _co, userID = _api.UserId, warehouseID = _api.WarehouseId, sku = "SKU-1", productID = _api.ProductId, postDate = DateTime.UtcNow, postTypeID = 1, quantity = 5 }));
        // The current-quantity row for SKU-1 supplies the id for reservation.
        var id = IdOf(await Ok(Post("/api/WelnorexCurrentQuantity/GetCurrentQuantity", new { companyID = _co })), "sku", "SKU-1");
        Assert.NotEqual(0, IdOf(await Ok(Post("/api/WelnorexCurrentQuantity/SearchCurrentQuantity", new { companyID = _co, sku = "SKU-1" })), "sku", "SKU-1"));
        // Reserving one unit with scale "pcs" is accepted.
        await Ok(Post("/api/WelnorexCurrentQuantity/BulkReserveQuantity", new { id = new[] { id }, reserveQty = 1, reserveScale = "pcs", companyID = _co }));
        // The same request with scale "box" must answer 422.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Post("/api/WelnorexCurrentQuantity/BulkReserveQuantity", new { id = new[] { id }, reserveQty = 1, reserveScale = "box", companyID = _co })).Status);
    }

    /// <summary>
    /// A stock-in of 10 followed by two postings of type 3 for 1 unit each, all at unit price 2.0.
    /// Expected state: 10 − 1 − 1 = 8 on hand and a unit cost still equal to 2.0.
    /// </summary>
    [Fact]
    public async Task DebitPostingsAtTheStockPriceKeepTheUnitCost()
    {
        // A product of its own, so the current-quantity row for DEB-1 comes only from these
        // postings.
        var product = await _api.Db(db => db.ProductInfo.Add(new ProductInfo { CompanyID = _co, SKU = "DEB-1", itemTitle = "DEB-1", isActive = true, AsOfDate = DateTime.Now }).Entity);
        foreach (var (postTypeID, quantity) in new[] { (1, 10), (3, 1), (3, 1) })
            await Ok(Post("/api/WelnorexQuantity/AddOneQuantity", new { companyID = _co, userID = _api.UserId, warehouseID = _api.WarehouseId, sku = "DEB-1", productID = product.ID, postDate = DateTime.UtcNow, postTypeID, quantity, unitPrice = 2.0 }));
        // Single requires exactly one current-quantity row for the SKU in the company.
        // AsEnumerable makes the tuple projection run in memory after the filtered rows are
        // fetched.
        Assert.Equal((8, 2.0), await _api.Db(db => db.WelnorexCurrentQuantity.Where(q => q.CompanyID == _co && q.SKU == "DEB-1").AsEnumerable().Select(q => (q.QtyOnHand, q.UnitCost)).Single()));
    }

    /// <summary>
    /// Zencart store account add, rename, delete, and refusal of a body with only the company.
    /// </summary>
    [Fact]
    public async Task ZencartAccounts()
    {
        await Ok(Post("/api/Zencart/AddZencart", new { companyID = _co, userID = _api.UserId, storeAlias = "Shop", username = "u", password = "p", storeURL = "http://127.0.0.1:5081/zencart", startStatus = 1, endStatus = 3, insertBy = "t" }));
        var id = IdOf(await Ok(Get($"/api/Zencart/GetZencartAccountList?companyID={_co}")), "storeAlias", "Shop");
        await Ok(Post("/api/Zencart/UpdateZencart", new { id, companyID = _co, userID = _api.UserId, storeAlias = "Shop 2", username = "u", password = "p", storeURL = "http://127.0.0.1:5081/zencart", startStatus = 1, endStatus = 3, updateBy = "t", updateUserID = _api.UserId }));
        Assert.NotEqual(0, IdOf(await Ok(Get($"/api/Zencart/GetZencartAccountList?companyID={_co}")), "storeAlias", "Shop 2"));
        // Delete identifies the account by zencartAccID together with the acting user.
        await Ok(Post("/api/Zencart/DeleteZencart", new { zencartAccID = id, userID = _api.UserId }));
        // A body with only companyID must give 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await Post("/api/Zencart/AddZencart", new { companyID = _co })).Status);
    }

    /// <summary>
    /// User permission names are saved as a list, read back, and removed by row id.
    /// </summary>
    [Fact]
    public async Task UserPermissions()
    {
        await Ok(Post("/api/UserPermission/AddOrUpdatePermissions", new { userId = _api.UserId, permissions = new[] { "Orders", "Reports" } }));
        var body = await Ok(Get($"/api/UserPermission/GetUserPermissionsByUserId?userId={_api.UserId}"));
        // GetProperty is case-sensitive, so the response must name the list exactly "permissions".
        Assert.Contains("Reports", body.GetProperty("permissions").EnumerateArray().Select(p => p.GetString()));
        // The id comes from the database. First takes any one permission row of the user.
        var id = await _api.Db(db => db.UserPermissions.Where(p => p.UserId == _api.UserId).Select(p => p.UserPermissionId).First());
        await Ok(Post($"/api/UserPermission/DeleteUserPermissionsById?id={id}"));
    }

    /// <summary>
    /// FedEx account add, update, view and delete.
    /// </summary>
    [Fact]
    public async Task FedExAccounts()
    {
        var account = new { companyID = _co, userID = _api.UserId, fedExAccountNumber = "510087", companyName = "Co", contactFirstName = "A", contactLastName = "B", phoneNumber = "1", email = "a@localhost", addressStreet = "S", city = "C", postalCode = "1", state = "TN", insertBy = "t" };
        await Ok(Post("/api/FedEx/AddFedEx", account));
        var id = IdOf(await Ok(Get($"/api/FedEx/GetFedExAccountList?companyID={_co}")), "fedExAccountNumber", "510087");
        // The update changes the account number and postal code, which is why the view is then
        // searched by the new number.
        await Ok(Post("/api/FedEx/UpdateFedEx", new { id, companyID = _co, userID = _api.UserId, fedExAccountNumber = "510088", companyName = "Co", contactFirstName = "A", contactLastName = "B", phoneNumber = "1", email = "a@localhost", addressStreet = "S", city = "C", postalCode = "02134", state = "TN" }));
        // Find returns null when no account has the new number. The null-conditional then yields
        // null, and the comparison with "02134" fails.
        Assert.Equal("02134", Find(await Ok(Get($"/api/FedEx/GetFedExView?companyID={_co}")), "fedExAccountNumber", "510088")?.GetProperty("postalCode").GetString());
        await Ok(Post("/api/FedEx/DeleteFedEx", new { fedExAccID = id, userID = _api.UserId, companyID = _co }));
        // A body with only companyID must give 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await Post("/api/FedEx/AddFedEx", new { companyID = _co })).Status);
    }

    /// <summary>
    /// Two FedEx accounts in a fresh company: the first user's must be master, the second's not,
    /// and both must keep the priority alert they were sent with.
    /// </summary>
    [Fact]
    public async Task FedExAccountsOfACompanyHaveOneMasterAndKeepThePriorityAlert()
    {
        // A new company, so only the two accounts added here exist for it.
        var co = (await _api.Db(db => db.Company.Add(new Company { CompanyName = "Two FedEx users", CreatedDate = DateTime.Now, IsActive = true }).Entity)).CompanyId;
        // User ids 1 and 2 are literal values. The account numbers become "610001" and "610002" by
        // string concatenation.
        foreach (int user in new[] { 1, 2 })
            await Ok(Post("/api/FedEx/AddFedEx", new { companyID = co, userID = user, fedExAccountNumber = "61000" + user, fedExPriorityAlert = true, fedExPriorityAlertPlus = false, companyName = "Co", contactFirstName = "A", contactLastName = "B", phoneNumber = "1", email = "a@localhost", addressStreet = "S", city = "C", postalCode = "1", state = "TN", insertBy = "t" }));
        // Ordered by user id, so the first tuple belongs to user 1.
        var accounts = await _api.Db(db => db.FedEx.Where(f => f.CompanyID == co).OrderBy(f => f.UserID).Select(f => new { f.IsMasterAccountIND, f.FedExPriorityAlert }).ToList());
        Assert.Equal(new[] { (true, true), (false, true) }, accounts.Select(a => (a.IsMasterAccountIND, a.FedExPriorityAlert)));
    }

    /// <summary>
    /// Saving two FedEx ship method ids must leave exactly two method rows for the company.
    /// </summary>
    [Fact]
    public async Task FedExShippingMethods()
    {
        await Ok(Post("/api/FedEx/SaveFedExShippingMethod", new { companyID = _co, fedExShipIDs = new[] { 1, 2 } }));
        Assert.Equal(2, await _api.Db(db => db.FedExShipMethod.Count(m => m.CompanyID == _co)));
    }

    /// <summary>
    /// Dropship sender account lifecycle, receiver settings, inventory download, and deletion of an
    /// unknown id.
    /// </summary>
    [Fact]
    public async Task DropshipAccounts()
    {
        // The account is later found by its submitterAccountName.
        await Ok(Post("/api/Dropship/AddExistingWelnorexDropshipAccount", new { accountName = "Drop", name = "N", email = "d@localhost", companyId = _co, insertUserId = _api.UserId, submitterAccountName = "Test company" }));
        var id = IdOf(await Ok(Get($"/api/Dropship/GetDropshipList?CompanyID={_co}")), "submitterAccountName", "Test company");
        await Ok(Post("/api/Dropship/UpdateDropship", new { id, accountName = "Drop 2", name = "N", email = "d@localhost", companyId = _co, insertUserId = _api.UserId }));
        Has("Drop 2", await Ok(Get($"/api/Dropship/GetWelnorexDropshipByID?Id={id}")));
        // The status change takes only the id. The test checks just the 200 answer.
        await Ok(Post($"/api/Dropship/DropshipAccountChangeStatus?Id={id}"));
        await Ok(Post("/api/Dropship/UpdateDropshipReceiverAccount", new { id, companyID = _co, maskOrdeDetails = true, importInventory = true }));
        // The raw JSON of the receiver list must contain the flag set to true, with no space after
        // the colon.
        Has("\"maskOrdeDetails\":true", await Ok(Get($"/api/Dropship/GetDropshipReceiverList?CompanyID={_co}")));
        // Inventory download is only checked for a 200 answer.
        await Ok(Post("/api/Dropship/DownloadInventory", new { companyID = _co, userID = _api.UserId }));
        await Ok(Post($"/api/Dropship/DeleteDropshipByID?id={id}"));
        // Deleting an id for which no account is expected to exist must give 422.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Post("/api/Dropship/DeleteDropshipByID?id=999999")).Status);
    }

    /// <summary>
    /// Order queue add, rename and delete.
    /// </summary>
    [Fact]
    public async Task OrderQueues()
    {
        await Ok(Post("/api/OrderQueue/AddInfo", new { userID = _api.UserId, companyID = _co, name = "Rush", wareHouseID = _api.WarehouseId }));
        // User id and company id travel in one path segment, separated by a comma.
        var id = IdOf(await Ok(Get($"/api/OrderQueue/GetAllInfo/{_api.UserId},{_co}")), "name", "Rush");
        await Ok(Post("/api/OrderQueue/UpdateInfo", new { id, userID = _api.UserId, companyID = _co, name = "Rush 2", wareHouseID = _api.WarehouseId }));
        Assert.NotEqual(0, IdOf(await Ok(Get($"/api/OrderQueue/GetAllInfo/{_api.UserId},{_co}")), "name", "Rush 2"));
        await Ok(Send(HttpMethod.Delete, $"/api/OrderQueue/DeleteInfo/{id}"));
    }

    [Fact]
    public async Task ContactForms()
    {
        // The request text is unique, so the list lookup below can only match this form.
        await Ok(Post("/api/Common/AddContactUsForm", new { firstName = "F", lastName = "L", email = "f@localhost", phone = "1", requestQuery = "Question 42" }));
        Assert.NotEqual(0, IdOf(await Ok(Get("/api/Common/GetContactFormList")), "requestQuery", "Question 42"));
    }

    /// <summary>
    /// Onboarding checks report which carrier and marketplace accounts a company has, computed here
    /// for a fresh company.
    /// </summary>
    [Fact]
    public async Task OnboardingChecks()
    {
        // A new company, so only the rows seeded next count toward the checks.
        var co = (await _api.Db(db => db.Company.Add(new Company { CompanyName = "Onboarding", CreatedDate = DateTime.Now, IsActive = true }).Entity)).CompanyId;
        // Seeds one USPS account and one Zencart account. The block returns 0 only to give the
        // lambda a result.
        await _api.Db(db => { db.AddRange(new WelnorexUSPS { CompanyID = co, IsActive = true }, new WelnorexZencart { CompanyID = co, StoreAlias = "Z" }); return 0; });
        var carriers = await Ok(Get($"/api/Common/CheckCarrierAccounts?CompanyID={co}"));
        // With those rows, USPS must be reported and FedEx not.
        Assert.Equal((true, false), (carriers.GetProperty("isUSPSAcc").GetBoolean(), carriers.GetProperty("isFedExAcc").GetBoolean()));
        var markets = await Ok(Get($"/api/Common/CheckMarketPlaces?CompanyID={co}"));
        // Zencart must be reported and Walmart not.
        Assert.Equal((true, false), (markets.GetProperty("isZencartAcc").GetBoolean(), markets.GetProperty("isWalmartAcc").GetBoolean()));
    }

    /// <summary>
    /// A company code is stored, then confirmation must succeed with that code and answer 422 with
    /// any other.
    /// </summary>
    [Fact]
    public async Task CompanyCodeVerification()
    {
        // The company is created without IsActive set.
        var company = await _api.Db(db => db.Company.Add(new Company { CompanyName = "New company", CreatedDate = DateTime.Now }).Entity);
        await Ok(Post($"/api/Common/UpdateCompanyWithCode?code=C-42&companyId={company.CompanyId}"));
        // The route name EmailComfirmed is used as the API exposes it.
        await Ok(Get($"/api/Common/EmailComfirmed?CompanyID={company.CompanyId}&code=C-42"));
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Get($"/api/Common/EmailComfirmed?CompanyID={company.CompanyId}&code=x")).Status);
    }

    [Fact]
    public async Task Lookups()
    {
        // The carrier lookup must contain an entry whose description is USPS. The profile lookup
        // is only checked for 200.
        Assert.NotEqual(0, IdOf(await Ok(Get("/api/LookUps/GetCarrier")), "description", "USPS"));
        await Ok(Get($"/api/LookUps/GetShippingProfile?CompanyID={_co}"));
    }

    [Fact]
    public async Task ItemCategories()
    {
        await _api.Db(db => db.PlanSetups.Add(new PlanSetup { Name = "Category 42", CreatedDate = DateTime.Now }));
        // The listed id property is planID, so it is passed as IdOf's id name.
        Assert.NotEqual(0, IdOf(await Ok(Get("/api/ItemRegistrations")), "name", "Category 42", "planID"));
    }

    /// <summary>
    /// Batch history, end-of-day history and the shipment count, from rows seeded directly around
    /// one API-created order.
    /// </summary>
    [Fact]
    public async Task HistoriesOfBatchesAndEndOfDay()
    {
        // The order comes from the API, so the shipment seeded next refers to a real order id.
        var order = await AddOrder("ORD-H");
        await _api.Db(db =>
        {
            // Seeds a batch, a scan form upload five minutes back, and one shipment of the order.
            // Its string fields are set to "" instead of being left null.
            db.AddRange(new BatchHistory { BatchId = "B-42", ScanandPrintStatusId = 1, ShippingProfileId = _api.ProfileId, UserId = _api.UserId, CompanyId = _co, BatchCreatedAt = DateTime.Now.AddMinutes(-5) },
                new EODHistory { ScanformId = "SF-42", Provider = "USPS", DateUploaded = DateTime.Now.AddMinutes(-5), UserId = _api.UserId, CompanyId = _co, CreationDate = DateTime.Now },
                new OrderShipment { OrderId = order, CompanyId = _co, CarrierCode = 2, ShipmentCreatedAt = DateTime.Now, PurchasingDate = DateTime.Now, ShipmentId = "", TrackingId = "", TrackingCode = "", SelectedRateId = "", PostageLabelId = "", PostageLabelUrl = "", ParcelId = "" });
            return 0;
        });
        Has("B-42", await Ok(Post("/api/BatchHistory/BatchHistory", new { companyId = _co })));
        Has("SF-42", await Ok(Post("/api/EOD/EODHistory", new { companyId = _co })));
        // The count comes back as text that Send wraps in a string element, so GetString gives
        // "1".
        Assert.Equal("1", (await Ok(Get($"/api/EOD/ShipmentCount?CompanyId={_co}"))).GetString());
    }

    /// <summary>
    /// Shipping profile list, read by id, and deletion of a profile seeded for that purpose.
    /// </summary>
    [Fact]
    public async Task ShippingProfiles()
    {
        // The list endpoint takes a form-encoded body, so the client posts it directly instead of
        // through Post.
        var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["CompanyId"] = _co.ToString(), ["UserId"] = _api.UserId.ToString() });
        var response = await _client.PostAsync("/api/ShippingProfile/GetShippingProfile", form);
        Assert.True(response.StatusCode == HttpStatusCode.OK, await response.Content.ReadAsStringAsync());
        // Read by id takes the id from the query string. The body is the {} that Post always
        // sends.
        await Ok(Post($"/api/ShippingProfile/GetShippingProfileById?ShippingProfileId={_api.ProfileId}"));
        // A separate profile is seeded for deletion, so the factory's ProfileId, which other tests
        // send, stays in place.
        var spare = await _api.Db(db => db.ShippingProfile.Add(new ShippingProfile { CompanyID = _co, ProfileName = "Spare", IsActive = true, CreatedDate = DateTime.Now }).Entity);
        await Ok(Post($"/api/ShippingProfile/DeleteShippingProfile?ShippingProfileId={spare.ShippingProfileID}"));
    }

    [Fact]
    public async Task SavedCards()
    {
        // A card row is seeded directly for the company and user, then listed and deleted through
        // the API.
        var card = await _api.Db(db => db.CreditCardInfo.Add(new CreditCardInformation { CompanyID = _co, UserId = _api.UserId, isActive = true }).Entity);
        await Ok(Post("/api/CreditCard/getCreditcards", new { companyId = _co, userId = _api.UserId }));
        var delete = new { creditcardID = card.ID, companyID = _co, userId = _api.UserId };
        await Ok(Post("/api/CreditCard/DeleteCreditCard", delete));
        // Deleting the same card a second time must give 422.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Post("/api/CreditCard/DeleteCreditCard", delete)).Status);
    }

    /// <summary>Adds an order with one line of SKU-1 and returns its id.</summary>
    private async Task<int> AddOrder(string orderId)
    {
        await Ok(Post("/api/WelnorexOrders/AddOrder", Order(orderId, 0)));
        return IdOf(await Ok(Get($"/api/WelnorexOrders/GetAllOrder?CompanyID={_co}")), "orderId", orderId);
    }

    /// <summary>
    /// Request body for add and update. id 0 adds an order, and an existing id makes the same body
    /// an update. It always holds one item of SKU-1 with quantity 2.
    /// </summary>
    private object Order(string orderId, int id) => new
    {
        id, orderId, userId = _api.UserId, companyId = _co, actionId = 1, orderQueueId = 1, orderDate = DateTime.UtcNow, recipientName = "R", streetAddress1 = "1 Main St", city = "Memphis",
        stateCode = "TN", stateDesc = "Tennessee", stateShort = "TN", zipCode = "38116", countryCode = "US", countryDesc = "United States", countryShort = "US", totalPaid = 10.0, currency = "USD", updatedByUserName = "t",
        items = new[] { new { itemName = "SKU-1", sku = "SKU-1", itemDescription = "Widget", quantity = 2 } },
    };

    /// <summary>
    /// Order read, update, dimensions, bulk queue change and profile change, then a duplicate add
    /// and a bare body.
    /// </summary>
    [Fact]
    public async Task Orders()
    {
        var id = await AddOrder("ORD-1");
        Has("SKU-1", await Ok(Get($"/api/WelnorexOrders/GetOrderByID?OrderID={id}")));
        // Sends the add body again, now with the real id.
        await Ok(Post("/api/WelnorexOrders/UpdateOrder", Order("ORD-1", id)));
        await Ok(Post("/api/WelnorexOrders/UpdateOrderDimensions", new { id, parcelWeight = 1.5, parcelLength = 2, parcelWidth = 3, parcelDepth = 4, dimensionUnit = 1, userID = _api.UserId }));
        // Moves the order to queue code 1 through the bulk endpoint.
        await Ok(Post("/api/WelnorexOrders/BulkOrdersUpdate", new { ids = new[] { id }, companyID = _co, orderQueueCode = 1, updatedByUserName = "t" }));
        await Ok(Post("/api/WelnorexOrders/UpdateShippingProfile", new { companyID = _co, shippingProfileID = _api.ProfileId }));
        // Adding an order id that already exists in the company must give 422.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Post("/api/WelnorexOrders/AddOrder", Order("ORD-1", 0))).Status);
        // A body with only orderId and company must give 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await Post("/api/WelnorexOrders/AddOrder", new { orderId = "ORD-0", companyId = _co })).Status);
    }

    /// <summary>
    /// The update resends the one-item body. Two item rows are then expected for the order, the one
    /// from the add and one added by the update, and both must carry the company id.
    /// </summary>
    [Fact]
    public async Task ItemAddedByAnOrderUpdateBelongsToTheCompany()
    {
        var id = await AddOrder("ORD-U");
        await Ok(Post("/api/WelnorexOrders/UpdateOrder", Order("ORD-U", id)));
        var companies = await _api.Db(db => db.OrderItems.Where(i => i.WelnoRexOrderID == id).Select(i => i.CompanyId).ToList());
        Assert.Equal(new[] { _co, _co }, companies);
    }

    [Fact]
    public async Task OrderSearches()
    {
        await AddOrder("ORD-S");
        // age and shippingPrice are sent as empty objects beside the item name filter.
        Has("ORD-S", await Ok(Post("/api/WelnorexOrders/SearchOrders", new { companyId = _co, itemName = "SKU-1", age = new { }, shippingPrice = new { } })));
        // The history search filters on new ship status. Its range filters are empty objects.
        Has("ORD-S", await Ok(Post("/api/WelnorexOrders/GetOrderSearchHistory", new { companyId = _co, isShipStatusNew = true, age = new { }, quantityAvailable = new { }, weightStart = new { }, weightEnd = new { } })));
        // A quantity that is not a number ends the search with an error result (the controller answers 200).
        Has("EX_ORDER_SEARCH", await Ok(Post("/api/WelnorexOrders/SearchOrders", new { companyId = _co, itemQuantity = new { @operator = 1, value = "abc" }, age = new { }, shippingPrice = new { } })));
    }

    /// <summary>
    /// Combining orders: check, combine, add to a combination, then refusals once combined and for
    /// a single id.
    /// </summary>
    [Fact]
    public async Task CombineOrders()
    {
        // Two fresh orders. ids[0] is the first.
        int[] ids = { await AddOrder("ORD-C1"), await AddOrder("ORD-C2") };
        await Ok(Post("/api/WelnorexOrders/CheckCombineOrders", new { companyID = _co, ids }));
        // Combines both orders under the order id ORD-C.
        await Ok(Post("/api/WelnorexOrders/CombineWelnorexOrders", new { companyID = _co, ids, orderId = "ORD-C", userName = "t" }));
        // orderId carries the second order's numeric id as a string, and ids holds the first.
        // Afterwards the second order's CombineOrdID must equal the first order's id.
        await Ok(Post("/api/WelnorexOrders/AddCombineOrder", new { orderId = ids[1].ToString(), companyId = _co, userId = _api.UserId, ids = new[] { ids[0] } }));
        Assert.Equal(ids[0], await _api.Db(db => db.WelnoRexOrders.Single(o => o.ID == ids[1]).CombineOrdID));
        // Checking the same pair again after combining must give 422.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Post("/api/WelnorexOrders/CheckCombineOrders", new { companyID = _co, ids })).Status);
        // Combining a single order must give 422.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Post("/api/WelnorexOrders/CombineWelnorexOrders", new { companyID = _co, ids = new[] { ids[0] } })).Status);
    }

    [Fact]
    public async Task PickAndPackDocuments()
    {
        int[] ids = { await AddOrder("ORD-P") };
        // These endpoints take a bare JSON array of order ids. The pick list must mention the
        // order's SKU.
        Has("SKU-1", await Ok(Post("/api/WelnorexOrders/GetMasterPickList", ids)));
        await Ok(Post("/api/WelnorexOrders/GetSummaryReport", ids));
        await Ok(Post("/api/WelnorexOrders/GetPackingListReport", ids));
    }

    /// <summary>
    /// Listing search, bulk update, item mapping and bulk delete on a listing seeded in the
    /// database.
    /// </summary>
    [Fact]
    public async Task ListingEdits()
    {
        var listing = await _api.Db(db => db.WelnorexListing.Add(new Shipping.Models.WelnorexListing { CompanyId = _co, WelnorexSKU = "SKU-1", SellerSKU = "SKU-1", ListingTitle = "Listed widget", IsActive = true, InsertDate = DateTime.Now }).Entity);
        // One-element array of the listing id, reused by the bulk calls.
        int[] ids = { listing.Id };
        Has("Listed widget", await Ok(Get($"/api/WelnorexListing/GetAllWelnorexListing?CompanyID={_co}")));
        Has("Listed widget", await Ok(Post("/api/WelnorexListing/SearchWelnorex", new { companyId = _co, welnorexSKU = "SKU-1" })));
        // Assigns the listed ids to the factory's warehouse.
        await Ok(Post("/api/WelnorexListing/BulkUpdateListing", new { companyID = _co, warehouseID = _api.WarehouseId, listingID = ids }));
        await Ok(Post("/api/WelnorexListing/ListingItemMapping", new { companyID = _co, listingID = listing.Id, welnorexSKU = "SKU-1" }));
        await Ok(Post("/api/WelnorexListing/BulkDeleteListing", new { companyID = _co, listingID = ids }));
        // A bulk delete without listingID must not answer 200.
        Assert.NotEqual(HttpStatusCode.OK, (await Post("/api/WelnorexListing/BulkDeleteListing", new { companyID = _co })).Status);
    }

    /// <summary>
    /// A listing whose Welnorex SKU is OLD-1 and whose seller SKU has no mapping. Mapping it to
    /// SKU-1 must set its Welnorex SKU to SKU-1.
    /// </summary>
    [Fact]
    public async Task ListingWithoutItemMappingTakesTheMappedSku()
    {
        var listing = await _api.Db(db => db.WelnorexListing.Add(new Shipping.Models.WelnorexListing { CompanyId = _co, WelnorexSKU = "OLD-1", SellerSKU = "UNMAPPED-1", ListingTitle = "Unmapped widget", IsActive = true, InsertDate = DateTime.Now }).Entity);
        await Ok(Post("/api/WelnorexListing/ListingItemMapping", new { companyID = _co, listingID = listing.Id, welnorexSKU = "SKU-1" }));
        Assert.Equal("SKU-1", await _api.Db(db => db.WelnorexListing.Single(l => l.Id == listing.Id).WelnorexSKU));
    }

    [Fact]
    public async Task PrinterSettings()
    {
        // The choices are the schema's rows, as the settings screen lists them.
        async Task<int> Choice(string list, string name) => IdOf(await Ok(Get($"/api/LookUps/{list}")), "name", name);
        // Each setting id is resolved by name from its lookup list, one request after another. sku
        // is overwritten per save below.
        var settings = new { companyId = _co, userId = _api.UserId, shippingProfileID = _api.ProfileId, printerTypeId = await Choice("GetPsPrinterType", "Thermal"), scanAndPrintId = await Choice("GetPsScanAndPrint", "On"),
            defaultLabelPrinterId = await Choice("GetPsDefaultLabelPrinter", "4X6"), defaultLabelDPIId = await Choice("GetPsDefaultLabelDPI", "203"), packingListId = await Choice("GetPSPackingList", "None"), sku = "SKU-1" };
        // The first save adds the settings, the second updates them.
        foreach (var sku in new[] { "SKU-1", "SKU-2" })
            Assert.True((await Ok(Post("/api/PrintersandScales/SavePrintersAndScales", settings with { sku = sku }))).GetProperty("success").GetBoolean());
        // Reads the settings back by company, user and profile.
        var saved = await Ok(Post("/api/PrintersandScales/GetPrintersAndScales", new { companyId = _co, userId = _api.UserId, shippingProfileID = _api.ProfileId }));
        // SKU-2 being present shows that the second save replaced the first.
        Assert.NotNull(Find(saved, "sku", "SKU-2"));
        // The saved settings must include the lookup row named 203, the DPI chosen above.
        Assert.NotNull(Find(saved, "name", "203"));
        // A body with only companyId must give 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await Post("/api/PrintersandScales/SavePrintersAndScales", new { companyId = _co })).Status);
    }

    [Fact]
    public async Task LabelLogos()
    {
        // A multipart form with company and user ids as text fields and three arbitrary bytes
        // under the file name logo.png.
        var form = new MultipartFormDataContent { { new StringContent(_co.ToString()), "CompanyId" }, { new StringContent(_api.UserId.ToString()), "UserId" }, { new ByteArrayContent(new byte[] { 1, 2, 3 }), "File", "logo.png" } };
        var response = await _client.PostAsync("/api/PrintersandScalesLogos/SaveLogo", form);
        Assert.True(response.StatusCode == HttpStatusCode.OK, await response.Content.ReadAsStringAsync());
        // The first logo of the company in the list supplies the id, read from the logoId
        // property.
        var id = IdOf(await Ok(Post("/api/PrintersandScalesLogos/GetLogos", new { companyId = _co, userId = _api.UserId })), "companyId", _co.ToString(), "logoId");
        await Ok(Send(HttpMethod.Delete, $"/api/PrintersandScalesLogos/{id}"));
    }

    [Fact]
    public async Task ProductImport()
    {
        // The server's own header row. Trim drops any trailing newline, so a row can be appended
        // after it.
        var header = (await _client.GetStringAsync("/api/InventoryManagement/DownloadHeader?format=csv")).Trim();
        // The second import of the same SKU updates the product.
        foreach (var title in new[] { "Imported", "Reimported" })
        {
            // Every header column, with its quotes stripped, maps to a value: SKU IMP-1, the
            // title, active true, a fixed date, and "" for the rest. For example, the header
            // "Welnorex SKU","Item Title","Active" gives the row IMP-1,Imported,true.
            var row = string.Join(",", header.Split(',').Select(h => h.Trim('"') switch { "Welnorex SKU" => "IMP-1", "Item Title" => title, "Active" => "true", "Date" => "2026-01-01", _ => "" }));
            // The CSV holds the header and one data row, each ending in a newline.
            var form = new MultipartFormDataContent { { new StringContent(header + "\n" + row + "\n"), "file", "products.csv" } };
            // Existing products are kept, and the SKU identifies the product to update.
            var response = await _client.PostAsync($"/api/InventoryManagement/ImportProducts?RemoveExistingProducts=false&IsSKUPrimary=true&CompanyId={_co}&UserId={_api.UserId}", form);
            // The call must answer 200 and its body must contain "true".
            Assert.True(response.StatusCode == HttpStatusCode.OK && (await response.Content.ReadAsStringAsync()).Contains("true"), await response.Content.ReadAsStringAsync());
        }
        var id = IdOf(await Ok(Get($"/api/InventoryManagement/GetProductList?CompanyID={_co}")), "sku", "IMP-1");
        // After two imports of the same SKU, the product must show the second title.
        Has("Reimported", await Ok(Get($"/api/InventoryManagement/GetProductByID?productID={id}")));
    }

    /// <summary>
    /// An import of a header with no rows, asking to remove existing products, must report the
    /// missing data and leave the existing product undeleted.
    /// </summary>
    [Fact]
    public async Task ProductImportOfNoRowsKeepsTheProductsItWasToReplace()
    {
        // A fresh company, so KEEP-1 is its only product.
        var co = (await _api.Db(db => db.Company.Add(new Company { CompanyName = "Import", CreatedDate = DateTime.Now, IsActive = true }).Entity)).CompanyId;
        await _api.Db(db => db.ProductInfo.Add(new ProductInfo { CompanyID = co, SKU = "KEEP-1", itemTitle = "Kept", isActive = true, AsOfDate = DateTime.Now }));
        var header = (await _client.GetStringAsync("/api/InventoryManagement/DownloadHeader?format=csv")).Trim();
        // The header followed by a newline and no data rows.
        var form = new MultipartFormDataContent { { new StringContent(header + "\n"), "file", "products.csv" } };
        var response = await _client.PostAsync($"/api/InventoryManagement/ImportProducts?RemoveExistingProducts=true&IsSKUPrimary=true&CompanyId={co}&UserId={_api.UserId}", form);
        Assert.Contains("Please fill some data", await response.Content.ReadAsStringAsync());
        // Single also requires that exactly one KEEP-1 row is still there.
        Assert.False(await _api.Db(db => db.ProductInfo.Single(p => p.CompanyID == co && p.SKU == "KEEP-1").isDeleted));
    }

    [Fact]
    public async Task UspsAccounts()
    {
        // A USPS account is seeded directly, listed by its alias, then deleted twice.
        var usps = await _api.Db(db => db.WelnorexUSPS.Add(new WelnorexUSPS { CompanyID = _co, UserID = _api.UserId, IsActive = true, AccountAlias = "Old USPS" }).Entity);
        Has("Old USPS", await Ok(Get($"/api/WelnorexUSPS/GetUSPSAccountList?companyID={_co}")));
        // Delete is an HTTP DELETE with the ids in a JSON body.
        await Ok(Send(HttpMethod.Delete, "/api/WelnorexUSPS/DeleteUSPSAccount", new { companyID = _co, uspsAccountID = usps.ID }));
        // Deleting the same account again must give 422.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Send(HttpMethod.Delete, "/api/WelnorexUSPS/DeleteUSPSAccount", new { companyID = _co, uspsAccountID = usps.ID })).Status);
    }

    [Fact]
    public async Task ItemWeights()
    {
        // Item weight add, update, read, search and delete.
        await Ok(Post("/api/ItemWeight/AddItemWeight", new { productSKU = "SKU-1", quantity = 3, weight = 1.25, companyId = _co }));
        var id = IdOf(await Ok(Get($"/api/ItemWeight/GetAllItemWeights?CompanyID={_co}")), "productSKU", "SKU-1");
        await Ok(Post("/api/ItemWeight/UpdateItemWeight", new { id, productSKU = "SKU-1", quantity = 4, weight = 2, companyId = _co }));
        Has("SKU-1", await Ok(Get($"/api/ItemWeight/GetItemWeightById?itemWeightId={id}")));
        Has("SKU-1", await Ok(Post("/api/ItemWeight/SearchItemWeight", new { companyId = _co, productSKU = "SKU" })));
        await Ok(Post($"/api/ItemWeight/DeleteItemWeightByID?id={id}"));
        // A body with only companyId must give 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await Post("/api/ItemWeight/AddItemWeight", new { companyId = _co })).Status);
    }

    [Fact]
    public async Task WalmartAccounts()
    {
        // The alias is sent under the property storeAlice. The list is searched below under
        // storeAlias.
        var account = new { companyID = _co, userID = _api.UserId, storeAlice = "Mart", accountType = 1, uploadTrackingID = 1, clientID = "c", clientSecret = "s", insertBy = "t" };
        await Ok(Post("/api/WelnorexWalmart/AddWalmartAccount", account));
        var id = IdOf(await Ok(Get($"/api/WelnorexWalmart/GetWalmartAccountList?CompanyID={_co}")), "storeAlias", "Mart");
        await Ok(Post("/api/WelnorexWalmart/UpdateWalmartAccount", new { id, companyID = _co, userID = _api.UserId, storeAlice = "Mart 2", accountType = 1, uploadTrackingID = 1, clientID = "c", clientSecret = "s", updateBy = "t" }));
        Has("Mart 2", await Ok(Get($"/api/WelnorexWalmart/GetWalmartAccountList?CompanyID={_co}")));
        // Delete is an HTTP DELETE whose body carries the account id, company and user.
        await Ok(Send(HttpMethod.Delete, "/api/WelnorexWalmart/DeleteWalmartAccount", new { id, companyID = _co, userID = _api.UserId }));
        // A body with only companyID must give 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await Post("/api/WelnorexWalmart/AddWalmartAccount", new { companyID = _co })).Status);
    }

    [Fact]
    public async Task Reports()
    {
        // A company of its own, so that each report computes from these rows alone.
        var co = (await _api.Db(db => db.Company.Add(new Company { CompanyName = "Reports", CreatedDate = DateTime.Now, IsActive = true }).Entity)).CompanyId;
        // Two orders, one with shipment status 0 (R-NEW) and one with status 1 (R-SHIPPED). Their
        // saved ids are used for the items below.
        var orders = await _api.Db(db => new[] { ("R-NEW", 0), ("R-SHIPPED", 1) }.Select(o => db.WelnoRexOrders.Add(new WelnoRexOrders { CompanyId = co, OrderId = o.Item1, ShipmentStatusID = o.Item2, OrderDate = DateTime.Now, insertDate = DateTime.Now, isActive = true }).Entity).ToList());
        await _api.Db(db =>
        {
            // Seeded values and the report results they lead to. Items of R-1: quantities 2 + 3 =
            // 5 and subtotals 10 + 15 = 25. Warehouse 4: 9 on hand, 2 to ship, 7 available.
            // Postage: 10 + 5.5 = 15.5 available, 100 + 50 = 150 limit. Payments: 20 paid.
            db.AddRange(new OrderItems { WelnoRexOrderID = orders[0].ID, CompanyId = co, ItemName = "R-1", SKU = "R-1", Quantity = 2, SubTotal = 10 }, new OrderItems { WelnoRexOrderID = orders[1].ID, CompanyId = co, ItemName = "R-1", SKU = "R-1", Quantity = 3, SubTotal = 15 },
                new WelnorexCurrentQuantity { CompanyID = co, WarehouseID = 4, SKU = "R-1", QtyOnHand = 9, QtyToShip = 2, QtyAvailable = 7 }, new StripePaymentHistory { CompanyID = co, Amount = 20 },
                new WelnorexUSPS { CompanyID = co, AvailablePostage = 10, PostageLimit = 100, IsActive = true }, new WelnorexUSPS { CompanyID = co, AvailablePostage = 5.5, PostageLimit = 50, IsActive = true });
            return 0;
        });
        // Appends &companyId to the query, so every query passed here must already contain '?'.
        // That is why the postage report is requested as "PostageReport?".
        Task<string> Report(string query) => _client.GetStringAsync($"/api/Reports/{query}&companyId={co}");
        // Report type 1 and the status filter keep the shipped order only.
        foreach (var (query, ids) in new[] { ("AllOrderShipmentCSV?reportType=0", "R-NEW R-SHIPPED"), ("AllOrderShipmentCSV?reportType=1", "R-SHIPPED"), ("OrderReportCSV?shipStatusshipped=1", "R-SHIPPED") })
            Assert.Equal(ids, string.Join(" ", (await Report(query)).Split('\n').Skip(1).Where(l => l.Length > 0).Select(l => l.Split(',')[0].Trim('"'))));
        // The inventory CSV must hold the warehouse 4 row with on hand 9, to ship 2 and available
        // 7, every field quoted.
        Assert.Contains("\"4\",\"R-1\",\"9\",\"2\",\"7\"", await Report("InventoryReportCSV?warehouseId=4"));
        // The first data row of the sales-by-SKU report starts with SKU R-1, quantity 5 and a
        // subtotal beginning with 25. The missing closing quote lets a form such as 25.00 match.
        Assert.StartsWith("\"R-1\",\"5\",\"25", (await Report("TotalSalesReportCSV?SalesReportType=SKU")).Split('\n')[1]);
        // The postage report is JSON compared as exact text: the sums of both accounts and the
        // payment total.
        Assert.Equal("{\"availablePostage\":15.5,\"postageLimit\":150,\"postagePaid\":20}", await Report("PostageReport?"));
        // The XLSX download is opened with ClosedXML. using var disposes the workbook at the end
        // of the method.
        using var sheet = new ClosedXML.Excel.XLWorkbook(new MemoryStream(await _client.GetByteArrayAsync($"/api/Reports/OrderReportXLS?companyId={co}")));
        // Column 1 must hold the header and then both order ids, in that order.
        Assert.Equal(new[] { "OrderId", "R-NEW", "R-SHIPPED" }, sheet.Worksheet(1).Column(1).CellsUsed().Select(c => c.GetString()));
    }

    [Fact]
    public async Task SavedFilterIsReadOnlyByItsCompanyWhileNotDeleted()
    {
        // Three filters: one of this company, one of another company (_co + 1), and a deleted one
        // of this company. Reading each as _co must succeed only for the first.
        var ids = await _api.Db(db => new[] { (_co, false), (_co + 1, false), (_co, true) }.Select(f => db.WelnorexFilters.Add(new WelnorexFilters { CompanyID = f.Item1, isDeleted = f.Item2, FilterName = "F", FilterSearch = "{\"SKU\":\"S\"}" }).Entity).ToList());
        // A scope is created because the service is resolved directly from the container, not
        // reached over HTTP.
        using var scope = _api.Services.CreateScope();
        var filters = scope.ServiceProvider.GetRequiredService<Shipping.Interfaces.IWelnorexFiltersService>();
        foreach (var (filter, found) in ids.Zip(new[] { true, false, false }))
            Assert.Equal(found, (await filters.GetFilterByID(filter.Id, _co)).Success);
    }
}
