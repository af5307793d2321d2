// Local replacement for a Zencart store's teapplix.php export (POST with a SOAP envelope, XML answers):
// download orders of a status, change the status of orders, download listings, change the quantity or price
// of a listing (by its products_id). The store's orders and
// listings are what a test put into it with POST /zencart/test/orders or /zencart/test/listings (JSON,
// the field names of the XML); a download renders them as XML, an update changes their status.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace OutsideServices;

public static class Zencart
{
    private static readonly ConcurrentQueue<JsonObject> Orders = new();
    private static readonly ConcurrentQueue<JsonObject> Listings = new();

    public static void Map(RouteGroupBuilder g)
    {
        g.MapPost("/test/orders", (JsonObject order) => { Orders.Enqueue(order); return Results.Ok(); });
        g.MapPost("/test/listings", (JsonObject listing) => { Listings.Enqueue(listing); return Results.Ok(); });
        g.MapPost("/teapplix.php", (string action, string username, string password, string status_code, string id, string listing_id, string listing_qty, string listing_price) =>
        {
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
                return Xml(new XElement("Fault", new XElement("Code", "AUTH"), new XElement("Description", "username and password are required")));
            switch (action)
            {
                case "download":
                    int n = 0;
                    return Xml(new XElement("Response", Orders.Where(o => (string)o["status_code"] == status_code)
                        .Select(o => new XElement("Message", new XElement("MessageID", ++n), ToXml("OrderReport", o)))));
                case "update":
                    var ids = (id ?? "").Trim('[', ']').Split(',', StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToHashSet();
                    var changed = Orders.Where(o => ids.Contains(o["OrderID"]?.ToString())).ToList();
                    changed.ForEach(o => o["status_code"] = status_code);
                    return Xml(new XElement("Response", new XElement("Message", new XElement("Updated", changed.Count))));
                case "download-listings":
                    return Xml(new XElement("listings", Listings.Select(l => ToXml("listing", l))));
                case "update-listings":
                    var listing = Listings.FirstOrDefault(l => l["products_id"]?.ToString() == listing_id);
                    if (listing == null)
                        return Xml(new XElement("Fault", new XElement("Code", "LISTING"), new XElement("Description", "no listing " + listing_id)));
                    if (listing_qty != null) listing["products_quantity"] = int.Parse(listing_qty);
                    if (listing_price != null) listing["products_price"] = double.Parse(listing_price, System.Globalization.CultureInfo.InvariantCulture);
                    return Xml(new XElement("Response", new XElement("Message", new XElement("Updated", listing_id))));
                default:
                    return Xml(new XElement("Fault", new XElement("Code", "ACTION"), new XElement("Description", "unknown action " + action)));
            }
        });
    }

    private static IResult Xml(XElement root) => Results.Text(root.ToString(), "text/xml");

    /// <summary>JSON to XML: properties become elements, arrays repeat their element.</summary>
    private static IEnumerable<XElement> ToXmlAll(string name, JsonNode node) =>
        node is JsonArray array ? array.Select(n => ToXml(name, n)) : new[] { ToXml(name, node) };

    private static XElement ToXml(string name, JsonNode node) =>
        node is JsonObject obj
            ? new XElement(name, obj.Where(p => p.Key != "status_code").SelectMany(p => ToXmlAll(p.Key, p.Value)))
            : new XElement(name, node?.ToString());
}
