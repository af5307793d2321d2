// Local replacement for the eBay REST APIs the web API calls: OAuth tokens, the signed-in user, orders
// and their shipping fulfillments, offers and bulk price/quantity updates, inventory feed tasks, and
// the Trading API call GetMyeBaySelling (the active list is the offers).
// Tokens are tied to the user of the authorization code; offers keep what an update pushed; orders
// are what a test put in with POST /ebay/test/orders. A task's result file is a zipped active
// inventory report of the offers of the task's user.
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace OutsideServices;

public static class Ebay
{
    private static readonly ConcurrentDictionary<string, string> TokenUsers = new();
    private static readonly ConcurrentDictionary<string, JsonObject> Offers = new();
    private static readonly ConcurrentQueue<JsonObject> Orders = new();
    private static readonly ConcurrentQueue<JsonObject> Tasks = new();
    private static int _counter;

    public static void Map(RouteGroupBuilder g)
    {
        g.MapPost("/test/orders", (JsonObject order) => { Orders.Enqueue(order); return Results.Ok(); });
        g.MapPost("/identity/v1/oauth2/token", async (HttpRequest r) =>
        {
            var form = await r.ReadFormAsync();
            if (!r.Headers.Authorization.ToString().StartsWith("Basic ")) return Error(401, 1001, "Client credentials are required.");
            // Any authorization code is accepted and names the user, so code "abc" gives user
            // "user-abc". Client credentials are only checked for a "Basic " prefix, while eBay
            // validates both.
            string user = form["grant_type"].ToString() switch
            {
                "authorization_code" => "user-" + form["code"],
                "refresh_token" => TokenUsers.GetValueOrDefault(form["refresh_token"].ToString()),
                _ => "application",
            };
            if (user == null) return Error(400, 1002, "The refresh token is invalid.");
            string token = "v^1.1#" + Guid.NewGuid().ToString("N"), refresh = "v^1.1#r" + Guid.NewGuid().ToString("N");
            // Tokens stay valid for the life of the process, despite the reported expires_in of
            // 7200 seconds.
            TokenUsers[token] = TokenUsers[refresh] = user;
            return Results.Json(new { access_token = token, expires_in = 7200, token_type = "User Access Token", refresh_token = refresh, refresh_token_expires_in = 47304000 });
        });
        // Every call to this endpoint is answered as GetMyeBaySelling, and the XML body and the
        // X-EBAY-API-CALL-NAME header that eBay dispatches on are ignored.
        g.MapPost("/ws/api.dll", (HttpRequest r) =>
        {
            XNamespace ns = "urn:ebay:apis:eBLBaseComponents";
            if (!TokenUsers.ContainsKey(r.Headers["X-EBAY-API-IAF-TOKEN"].ToString()))
                return Results.Text(new XElement(ns + "GetMyeBaySellingResponse", new XElement(ns + "Ack", "Failure"), new XElement(ns + "Errors", new XElement(ns + "ShortMessage", "Invalid token."))).ToString(), "text/xml");
            string user = TokenUsers[r.Headers["X-EBAY-API-IAF-TOKEN"].ToString()];
            var items = Offers.Values.Where(o => (string)o["user"] == user).Select(o => new XElement(ns + "Item",
                new XElement(ns + "ItemID", Math.Abs(((string)o["offerId"]).GetHashCode())), new XElement(ns + "SKU", (string)o["sku"]), new XElement(ns + "Title", (string)o["sku"]),
                new XElement(ns + "QuantityAvailable", o["availableQuantity"]?.ToString() ?? "0"),
                new XElement(ns + "SellingStatus", new XElement(ns + "CurrentPrice", (string)o["pricingSummary"]?["price"]?["value"] ?? "0"))));
            return Results.Text(new XElement(ns + "GetMyeBaySellingResponse", new XElement(ns + "Ack", "Success"),
                new XElement(ns + "ActiveList", new XElement(ns + "ItemArray", items))).ToString(), "text/xml");
        });
        var api = g.MapGroup("");
        api.AddEndpointFilter(async (ctx, next) =>
            TokenUsers.ContainsKey(ctx.HttpContext.Request.Headers.Authorization.ToString().Replace("Bearer ", "")) ? await next(ctx) : Error(401, 1001, "Invalid access token."));
        api.MapGet("/commerce/identity/v1/user/", (HttpRequest r) => Results.Json(new { username = User(r), accountType = "BUSINESS" }));
        // Filter, limit and offset parameters are ignored, and every unfulfilled test order is
        // listed for any signed-in user.
        api.MapGet("/sell/fulfillment/v1/order", () => Results.Json(new { orders = Orders.Where(o => o["fulfillments"] == null), total = Orders.Count(o => o["fulfillments"] == null) }));
        api.MapPost("/sell/fulfillment/v1/order/{orderId}/shipping_fulfillment", (string orderId, JsonObject body) =>
        {
            var order = Orders.FirstOrDefault(o => (string)o["orderId"] == orderId);
            if (order == null) return Error(404, 32100, "Order not found.");
            order["fulfillments"] = body.DeepClone();
            return Results.Created($"/sell/fulfillment/v1/order/{orderId}/shipping_fulfillment/{body["trackingNumber"]}", new { });
        });
        api.MapGet("/sell/inventory/v1/offer", (string sku, HttpRequest r) =>
        {
            var offers = Offers.Values.Where(o => (string)o["sku"] == sku && (string)o["user"] == User(r)).ToList();
            return Results.Json(new { offers, total = offers.Count });
        });
        api.MapPost("/sell/inventory/v1/bulk_update_price_quantity", (JsonObject body, HttpRequest r) => Results.Json(new
        {
            responses = body["requests"]?.AsArray().SelectMany(req => (req["offers"]?.AsArray() ?? new JsonArray()).Select(offer =>
            {
                string sku = (string)req["sku"], offerId = (string)offer["offerId"];
                if (string.IsNullOrEmpty(sku) || string.IsNullOrEmpty(offerId))
                    return new { statusCode = 400, sku, offerId, errors = new[] { new { errorId = 25002, message = "sku and offerId are required." } } };
                // An unknown offerId is created here rather than rejected as on eBay, and an
                // existing one is replaced wholesale.
                Offers[offerId] = new JsonObject
                {
                    ["offerId"] = offerId, ["sku"] = sku, ["user"] = User(r), ["availableQuantity"] = offer["availableQuantity"]?.DeepClone(),
                    ["pricingSummary"] = new JsonObject { ["price"] = offer["price"]?.DeepClone() },
                };
                return new { statusCode = 200, sku, offerId, errors = new[] { new { errorId = 0, message = "" } }.Take(0).ToArray() };
            })),
        }));
        api.MapPost("/sell/feed/v1/inventory_task", (JsonObject body, HttpRequest r) =>
        {
            // The task is COMPLETED at once, skipping the queued and in-process states a real eBay
            // task passes through.
            var task = new JsonObject { ["taskId"] = "task-" + Interlocked.Increment(ref _counter), ["feedType"] = (string)body?["feedType"], ["status"] = "COMPLETED", ["creationDate"] = DateTime.UtcNow, ["user"] = User(r) };
            Tasks.Enqueue(task);
            return Results.Accepted("/sell/feed/v1/inventory_task/" + task["taskId"]);
        });
        api.MapGet("/sell/feed/v1/inventory_task", (string feed_type, HttpRequest r) =>
        {
            var tasks = Tasks.Where(t => (string)t["feedType"] == feed_type && (string)t["user"] == User(r)).Reverse().ToList();
            return Results.Json(new { tasks, total = tasks.Count });
        });
        api.MapGet("/sell/feed/v1/task/{taskId}/download_result_file", (string taskId, HttpRequest r) =>
        {
            var task = Tasks.FirstOrDefault(t => (string)t["taskId"] == taskId && (string)t["user"] == User(r));
            if (task == null) return Error(404, 160022, "The task was not found.");
            XNamespace ns = "urn:ebay:apis:eBLBaseComponents";
            var report = new XDocument(new XDeclaration("1.0", "UTF-8", null), new XElement(ns + "BulkDataExchangeResponses", new XElement(ns + "ActiveInventoryReport",
                Offers.Values.Where(o => (string)o["user"] == User(r)).Select(o => new XElement(ns + "SKUDetails", new XElement(ns + "SKU", (string)o["sku"]),
                    new XElement(ns + "Price", (string)o["pricingSummary"]?["price"]?["value"] ?? "0"), new XElement(ns + "Quantity", o["availableQuantity"]?.ToString() ?? "0"),
                    new XElement(ns + "ItemID", Math.Abs(((string)o["offerId"]).GetHashCode())))))));
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (var writer = new StreamWriter(archive.CreateEntry(taskId + ".xml").Open()))
                writer.Write(report.Declaration + "\n" + report.Root);
            return Results.File(zip.ToArray(), "application/zip", taskId + ".zip");
        });
    }

    private static string User(HttpRequest r) => TokenUsers[r.Headers.Authorization.ToString().Replace("Bearer ", "")];

    private static IResult Error(int status, int errorId, string message) => Results.Json(new { errors = new[] { new { errorId, message } } }, statusCode: status);
}
