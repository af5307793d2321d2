// Local replacement for the Walmart Marketplace API the web API calls (Walmart:BaseAPI): client-credentials
// tokens, orders created since a date, cancelling order lines, the inventory of one SKU and of all SKUs,
// and prices. Each seller is a client id (its secret is the one of its first token request): tokens,
// orders, inventory and prices are its own. Orders are what a test put in with
// POST /walmart/test/orders?clientId=...; a cancel marks their lines Cancelled; inventory and prices
// keep what an update pushed.
using System.Collections.Concurrent;
using System.Text;
using System.Text.Json.Nodes;

namespace OutsideServices;

public static class Walmart
{
    private static readonly ConcurrentDictionary<string, string> Secrets = new();
    private static readonly ConcurrentDictionary<string, string> TokenSellers = new();
    private static readonly ConcurrentQueue<(string Seller, JsonObject Order)> Orders = new();
    private static readonly ConcurrentDictionary<(string Seller, string Sku), JsonObject> Items = new();

    public static void Map(RouteGroupBuilder g)
    {
        g.MapPost("/test/orders", (string clientId, JsonObject order) => { Orders.Enqueue((clientId, order)); return Results.Ok(); });
        g.MapPost("/v3/token", async (HttpRequest r) =>
        {
            var form = await r.ReadFormAsync();
            string auth = r.Headers.Authorization.ToString();
            var client = auth.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(auth[6..])).Split(':', 2) : Array.Empty<string>();
            if (client.Length != 2 || Secrets.GetOrAdd(client[0], client[1]) != client[1])
                return Error(401, "UNAUTHORIZED.GMP_GATEWAY_API", "Invalid client id or secret.");
            if (form["grant_type"] != "client_credentials")
                return Error(400, "INVALID_REQUEST_PARAM.GMP_GATEWAY_API", "grant_type must be client_credentials.");
            // Tokens are kept until the process ends. The 900 seconds given in expires_in are
            // never enforced, whereas Walmart's own tokens stop working once they expire.
            string token = "wm-" + Guid.NewGuid().ToString("N");
            TokenSellers[token] = client[0];
            return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 900 });
        });
        var api = g.MapGroup("/v3");
        api.AddEndpointFilter(async (ctx, next) =>
            TokenSellers.ContainsKey(Token(ctx.HttpContext.Request)) ? await next(ctx) : Error(401, "UNAUTHORIZED.GMP_GATEWAY_API", "Invalid access token."));
        // Only createdStartDate filters; other query parameters the real API takes, such as
        // createdEndDate or status, are not read. Every matching order comes back in one response,
        // with limit 100 reported but not applied and nextCursor always null, so a caller never
        // pages.
        api.MapGet("/orders", (DateTime createdStartDate, HttpRequest r) =>
        {
            long since = new DateTimeOffset(createdStartDate, TimeSpan.Zero).ToUnixTimeMilliseconds();
            var orders = Orders.Where(o => o.Seller == Seller(r) && (long)o.Order["orderDate"] >= since).Select(o => o.Order).ToList();
            return Results.Json(new { list = new { meta = new { totalCount = orders.Count, limit = 100, nextCursor = (string)null }, elements = new { order = orders } } });
        });
        api.MapPost("/orders/{purchaseOrderId}/cancel", (string purchaseOrderId, JsonObject body, HttpRequest r) =>
        {
            var order = Orders.Where(o => o.Seller == Seller(r) && (string)o.Order["purchaseOrderId"] == purchaseOrderId).Select(o => o.Order).FirstOrDefault();
            if (order == null) return Error(404, "CONTENT_NOT_FOUND.GMP_ORDER_API", "Purchase order " + purchaseOrderId + " not found.");
            var cancels = body["orderCancellation"]?["orderLines"]?["orderLine"]?.AsArray() ?? new JsonArray();
            var lines = order["orderLines"]["orderLine"].AsArray();
            foreach (var cancel in cancels)
            {
                var line = lines.FirstOrDefault(l => (string)l["lineNumber"] == (string)cancel["lineNumber"]);
                var status = cancel["orderLineStatuses"]?["orderLineStatus"]?.AsArray().FirstOrDefault();
                if (line == null || string.IsNullOrEmpty((string)status?["cancellationReason"]))
                    return Error(400, "INVALID_REQUEST_CONTENT.GMP_ORDER_API", "Line " + cancel["lineNumber"] + " does not exist or has no cancellation reason.");
                line["orderLineStatuses"] = new JsonObject { ["orderLineStatus"] = new JsonArray(status.DeepClone()) };
            }
            return Results.Json(new { order });
        });
        api.MapPut("/inventory", (string sku, JsonObject body, HttpRequest r) =>
        {
            if ((string)body["sku"] != sku || body["quantity"]?["amount"] == null)
                return Error(400, "INVALID_REQUEST_CONTENT.GMP_INVENTORY_API", "sku and quantity are required.");
            Item(r, sku)["quantity"] = body["quantity"].DeepClone();
            return Results.Json(body);
        });
        api.MapGet("/inventories", (HttpRequest r) =>
        {
            var inventories = Items.Where(i => i.Key.Seller == Seller(r) && i.Value["quantity"] != null).Select(i => new JsonObject { ["sku"] = i.Key.Sku, ["quantity"] = i.Value["quantity"].DeepClone() }).ToList();
            return Results.Json(new { meta = new { totalCount = inventories.Count }, elements = new { inventories } });
        });
        api.MapPut("/price", (JsonObject body, HttpRequest r) =>
        {
            string sku = (string)body["sku"];
            var price = body["pricing"]?.AsArray().FirstOrDefault()?["currentPrice"];
            if (string.IsNullOrEmpty(sku) || price?["amount"] == null)
                return Error(400, "INVALID_REQUEST_CONTENT.GMP_PRICE_API", "sku and currentPrice are required.");
            Item(r, sku)["price"] = price.DeepClone();
            return Results.Json(new { itemPriceResponse = new { mart = "WALMART_US", sku, currentPrice = price, message = "Price updated." } });
        });
    }

    private static string Token(HttpRequest r) => r.Headers["WM_SEC.ACCESS_TOKEN"].ToString();

    private static string Seller(HttpRequest r) => TokenSellers[Token(r)];

    private static JsonObject Item(HttpRequest r, string sku) => Items.GetOrAdd((Seller(r), sku), _ => new JsonObject());

    private static IResult Error(int status, string code, string description) => Results.Json(new { error = new[] { new { code, description } } }, statusCode: status);
}
