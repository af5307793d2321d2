/*
 * Drives the Web API through _client and checks the stored results through _api.Db. The CSV
 * uploads are posted as multipart form data. Ids of new rows are found with IdOf by matching one
 * field in the list endpoints' JSON, and the assertions treat an IdOf of 0 as meaning no such row.
 */
using System.Net;
using Shipping.Models.Lookups;
using Xunit;

namespace WebApi.Tests;

/// <summary>
/// Database jobs of DatabaseTests that import CSV files or edit one row: orders and states from
/// CSV files, the received quantity of a PO line, and deleting one shipping method of a rate shop.
/// </summary>
public partial class DatabaseTests
{
    [Fact]
    public async Task BulkOrdersFromCsv()
    {
        // The header and every row use the same columns list, so the fields line up whatever order
        // GetProperties returns.
        var columns = typeof(CSVWelnorexOrders).GetProperties().Select(p => p.Name).ToList();
        // Fills the named columns and leaves every other one empty. For example, Row("CSV-2",
        // "SKU-1", 0) writes Qty as "0", the row that is dropped.
        string Row(string orderId, string item, int qty) => string.Join(",", columns.Select(c => c switch
        {
            "OrderId" => orderId, "OrderDate" => "2026-12-01", "Qty" => qty.ToString(), "ItemName" => item, "ShipToName" => "Cy Buyer", "ShipToCity" => "Dayton", "ShipToState" => "OH", "ShipToZipCode" => "45402", "ShipToCountry" => "US", _ => "",
        }));
        // Rows of one order become its items; a row with no quantity is dropped.
        string csv = string.Join("\n", string.Join(",", columns), Row("CSV-1", "SKU-1", 2), Row("CSV-1", "SKU-2", 1), Row("CSV-2", "SKU-1", 0)) + "\n";
        // The part is named "file" and carries a file name, so it arrives as an uploaded file.
        var form = new MultipartFormDataContent { { new StringContent(csv), "file", "orders.csv" } };
        var response = await _client.PostAsync($"/api/WelnorexOrders/SaveBulkOrderByCSV?CompanyId={_co}&UserId={_api.UserId}", form);
        var text = await response.Content.ReadAsStringAsync();
        // The response text serves as the failure message, so a failure shows what the server
        // answered.
        Assert.True(response.StatusCode == HttpStatusCode.OK && text.Contains("CSV-1") && !text.Contains("CSV-2"), text);
        var id = IdOf(await Ok(Get($"/api/WelnorexOrders/GetAllOrder?CompanyID={_co}")), "orderId", "CSV-1");
        // Ordered by name so the two items compare regardless of insertion order.
        Assert.Equal(new[] { "SKU-1", "SKU-2" }, await _api.Db(db => db.OrderItems.Where(i => i.WelnoRexOrderID == id).OrderBy(i => i.ItemName).Select(i => i.ItemName).ToArray()));
    }

    [Fact]
    public async Task BulkStatesFromCsv()
    {
        await Ok(Post("/api/Countries/SaveCountry", new { title = "Csv country", code = "CC", active = true }));
        var country = IdOf(await Ok(Get("/api/Countries/GetAllCountries")), "title", "Csv country");
        // The row with no title is left out.
        var csv = $"Id,Title,Code,Description,CountryId,Active\n0,Csv State,CS,x,{country},true\n0,,NT,x,{country},true\n";
        var response = await _client.PostAsync("/api/States/SaveBulkStates", new MultipartFormDataContent { { new StringContent(csv), "file", "states.csv" } });
        // The endpoint answers with this exact text on success.
        Assert.Equal("Save Successfully", await response.Content.ReadAsStringAsync());
        var states = await Ok(Get($"/api/States/GetStatesbyCountryId?CountryId={country}"));
        Assert.NotEqual(0, IdOf(states, "title", "Csv State"));
        // 0 here means no state with code NT was saved.
        Assert.Equal(0, IdOf(states, "code", "NT"));
    }

    [Fact]
    public async Task POReceiveQuantityIsUpdated()
    {
        // Quantity 13 marks the new row, so the next call can find it by that value.
        await Ok(Post("/api/WelnorexQuantity/AddOneQuantity", new { companyID = _co, userID = _api.UserId, warehouseID = _api.WarehouseId, sku = "SKU-1", productID = _api.ProductId, postDate = DateTime.UtcNow, postTypeID = 1, quantity = 13, poNumber = "PO-13" }));
        var id = IdOf(await Ok(Get($"/api/WelnorexQuantity/GetAllQuantity?companyID={_co}")), "quantity", "13");
        // Changes the quantity from 13 to 11 and sets the weight to 3.5.
        await Ok(Post("/api/WelnorexQuantity/UpdatePOReceiveQuantity", new { id, sku = "SKU-1", productID = _api.ProductId, quantity = 11, qWeight = 3.5 }));
        // AsEnumerable moves the tuple projection out of the database query, because an expression
        // tree cannot contain a tuple literal.
        Assert.Equal((11, 3.5), await _api.Db(db => db.WelnorexQuantity.Where(q => q.ID == id).Select(q => new { q.Quantity, q.QWeight }).AsEnumerable().Select(q => (q.Quantity, q.QWeight)).Single()));
    }

    [Fact]
    public async Task RateShopShippingMethodIsDeleted()
    {
        // Two methods, seqNo 1 and 2, under one rate shop, so deleting one should leave one.
        await Ok(Post("/api/RateShop/AddRateShopShippingMethod", new { companyId = _co, userId = _api.UserId, name = "Two methods", maxDeliveryDays = 3, insertedBy = "t", rateShopShipping = new[] { new { seqNo = 1, shipMethodId = 1, weightUnitId = 1, shipProfileIds = new[] { _api.ProfileId } }, new { seqNo = 2, shipMethodId = 2, weightUnitId = 1, shipProfileIds = new[] { _api.ProfileId } } } }));
        var rateShop = IdOf(await Ok(Get($"/api/RateShop/GetAllRateShopMethods?CompanyID={_co}")), "name", "Two methods");
        // The method id is read straight from the table by seqNo 2.
        var method = await _api.Db(db => db.RateShopShippingMethod.Where(m => m.WelnorexRateShopId == rateShop && m.SeqNo == 2).Select(m => m.Id).Single());
        await Ok(Send(HttpMethod.Delete, $"/api/RateShop/DeleteShippingmethod?Id={method}&CompanyId={_co}"));
        // Counts only rows not flagged isDeleted, so 1 means the second method no longer counts.
        Assert.Equal(1, await _api.Db(db => db.RateShopShippingMethod.Count(m => m.WelnorexRateShopId == rateShop && !m.isDeleted)));
        // Deleting the same id again is answered with 422 Unprocessable Entity.
        Assert.Equal(HttpStatusCode.UnprocessableEntity, (await Send(HttpMethod.Delete, $"/api/RateShop/DeleteShippingmethod?Id={method}&CompanyId={_co}")).Status);
    }
}
