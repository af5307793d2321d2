// Local replacement for the EasyPost API (USPS): addresses, shipments with rates computed from the
// parcel weight and the two ZIP codes, buying a label (at once when the shipment names its service),
// refunds, batches, scan forms, carrier accounts, end shippers and referral customers, and the labels
// (a PDF of the tracking codes of a shipment or batch). Objects are kept in memory by id; JSON is snake_case.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.Json.Nodes;

namespace OutsideServices;

public static class EasyPost
{
    private static readonly ConcurrentDictionary<string, JsonObject> Store = new();
    private static int _counter;
    private static readonly (string Service, double Factor, int Days)[] Services = { ("First", 1.0, 4), ("ParcelSelect", 1.2, 7), ("Priority", 1.6, 3), ("Express", 3.2, 1), ("MediaMail", 0.8, 8) };

    public static void Map(RouteGroupBuilder g)
    {
        // Any header that starts with "Basic " passes, and the key itself is never checked, while
        // EasyPost answers an unknown key with 401. Label downloads under /labels/ need no header
        // at all.
        g.AddEndpointFilter(async (ctx, next) =>
            ctx.HttpContext.Request.Headers.Authorization.ToString().StartsWith("Basic ") || ctx.HttpContext.Request.Path.Value.Contains("/labels/")
                ? await next(ctx) : Error(401, "APIKEY.REQUIRED", "An API key is required."));
        // Labels are generated one-page PDFs that list the tracking codes (a batch's shipments, or
        // the shipment's own code), not carrier label images.
        g.MapGet("/labels/{file}", (string file) => Store.TryGetValue(Path.GetFileNameWithoutExtension(file), out var obj)
            ? Results.File(Pdf((obj["shipments"]?.AsArray().Select(s => (string)s["tracking_code"]) ?? new[] { (string)obj["tracking_code"] }).ToList()), "application/pdf")
            : Error(404, "NOT_FOUND", "Label not found."));
        g.MapPost("/addresses", (JsonObject body) => Save("adr", Address(body["address"]?.AsObject())));
        g.MapPost("/shipments", (JsonObject body) => CreateShipment(body["shipment"]?.AsObject()));
        // Every stored shipment is listed at once with has_more set to false, and the paging
        // parameters EasyPost honours are ignored.
        g.MapGet("/shipments", () => Results.Json(new JsonObject { ["shipments"] = new JsonArray(Store.Where(s => s.Key.StartsWith("shp_")).Select(s => s.Value.DeepClone()).ToArray()), ["has_more"] = false }));
        g.MapGet("/shipments/{id}", (string id) => Find(id));
        g.MapPost("/shipments/{id}/buy", (string id, JsonObject body) => Buy(id, (string)body["rate"]?["id"]));
        g.MapPost("/shipments/{id}/refund", (string id) => Update(id, s => s["refund_status"] = s["postage_label"] == null ? "rejected" : "submitted"));
        g.MapGet("/shipments/{id}/smartrate", (string id) => Store.TryGetValue(id, out var s)
            ? Results.Json(new { result = s["rates"].AsArray().Select(r => new { id = (string)r["id"], carrier = "USPS", service = (string)r["service"], rate = double.Parse((string)r["rate"], CultureInfo.InvariantCulture), delivery_days = (int)r["delivery_days"] }) })
            : Error(404, "NOT_FOUND", "Shipment not found."));
        g.MapPost("/batches", (JsonObject body) =>
        {
            var ids = body["batch"]?["shipments"]?.AsArray().Select(s => (string)s["id"]).ToList() ?? new();
            return Save("batch", new JsonObject
            {
                ["state"] = "created", ["num_shipments"] = ids.Count,
                ["status"] = new JsonObject { ["postage_purchased"] = ids.Count(id => Store.GetValueOrDefault(id)?["postage_label"] != null) },
                ["shipments"] = new JsonArray(ids.Select(id => (JsonNode)new JsonObject { ["id"] = id, ["batch_status"] = "postage_purchased", ["tracking_code"] = (string)Store.GetValueOrDefault(id)?["tracking_code"] }).ToArray()),
            });
        });
        g.MapGet("/batches/{id}", (string id) => Find(id));
        g.MapPost("/batches/{id}/label", (string id, JsonObject body) => Update(id, b => { b["state"] = "label_generated"; b["label_url"] = $"{StubHost.Url}/easypost/v2/labels/{id}.{body["file_format"]}"; }));
        g.MapPost("/batches/{id}/scan_form", (string id) => Update(id, b => b["scan_form"] = ScanForm(b["shipments"].AsArray().Select(s => (string)s["id"]), id)));
        g.MapPost("/scan_forms", (JsonObject body) => Save("sf", ScanForm(body["shipments"].AsArray().Select(s => (string)s["id"]), null)));
        g.MapPost("/carrier_accounts", (JsonObject body) => Save("ca", new JsonObject { ["type"] = (string)body["carrier_account"]?["type"], ["description"] = (string)body["carrier_account"]?["description"], ["reference"] = (string)body["carrier_account"]?["reference"] }));
        g.MapPost("/end_shippers", (JsonObject body) => Save("es", Address(body["address"]?.AsObject())));
        g.MapGet("/end_shippers/{id}", (string id) => Find(id));
        g.MapPut("/end_shippers/{id}", (string id, JsonObject body) => Update(id, e => { foreach (var p in body["address"].AsObject()) e[p.Key] = p.Value?.DeepClone(); }));
        g.MapPost("/referral_customers", (JsonObject body) => Save("user", new JsonObject { ["name"] = (string)body["user"]?["name"], ["email"] = (string)body["user"]?["email"] }));
    }

    private static IResult Error(int status, string code, string message) => Results.Json(new { error = new { code, message } }, statusCode: status);

    private static IResult Save(string prefix, JsonObject obj)
    {
        if (obj == null) return Error(422, "PARAMETER.REQUIRED", "Missing parameters.");
        obj["id"] = $"{prefix}_{Interlocked.Increment(ref _counter):D8}";
        obj["created_at"] = DateTime.UtcNow;
        obj["updated_at"] = DateTime.UtcNow;
        Store[(string)obj["id"]] = obj;
        return Results.Json(obj);
    }

    private static IResult Find(string id) => Store.TryGetValue(id, out var obj) ? Results.Json(obj) : Error(404, "NOT_FOUND", "The requested resource could not be found.");

    private static IResult Update(string id, Action<JsonObject> change)
    {
        if (!Store.TryGetValue(id, out var obj)) return Error(404, "NOT_FOUND", "The requested resource could not be found.");
        lock (obj) { change(obj); obj["updated_at"] = DateTime.UtcNow; }
        return Results.Json(obj);
    }

    private static JsonObject Address(JsonObject a)
    {
        if (a == null) return null;
        var copy = (JsonObject)a.DeepClone();
        // Verification only checks that street1 and zip are non-empty, not the address against
        // postal data as EasyPost does. For example, any street with zip "12345" succeeds, and a
        // missing street gives E.ADDRESS.NOT_FOUND.
        bool complete = !string.IsNullOrEmpty((string)a["street1"]) && !string.IsNullOrEmpty((string)a["zip"]);
        var verification = new JsonObject { ["success"] = complete, ["errors"] = complete ? new JsonArray() : new JsonArray(new JsonObject { ["code"] = "E.ADDRESS.NOT_FOUND", ["field"] = "address", ["message"] = "Address not found" }) };
        copy["verifications"] = new JsonObject { ["delivery"] = verification, ["zip4"] = verification.DeepClone() };
        return copy;
    }

    private static IResult CreateShipment(JsonObject s)
    {
        string from = (string)s?["from_address"]?["zip"], to = (string)s?["to_address"]?["zip"];
        double? ounces = (double?)s?["parcel"]?["weight"];
        if (string.IsNullOrEmpty(from) || string.IsNullOrEmpty(to) || ounces is not > 0)
            return Error(422, "SHIPMENT.INVALID_PARAMS", "from_address.zip, to_address.zip and parcel.weight are required.");
        var shipment = (JsonObject)s.DeepClone();
        var result = (JsonObject)((IValueHttpResult)Save("shp", shipment)).Value;
        // Rates come from a fixed formula, not carrier quotes. The zone is 1 plus the gap between
        // the first three ZIP digits divided by 100, capped at 8 before the 1 is added. For
        // example, 100xx to 945xx gives 845 / 100 = 8, so zone 9, and a 16 oz parcel then costs
        // (3.5 + 3.52 + 4.05) × 1.6 = 17.71 for Priority.
        int zone = 1 + Math.Min(8, Math.Abs(Digits(from) - Digits(to)) / 100);
        shipment["usps_zone"] = zone.ToString();
        shipment["status"] = "unknown";
        if (shipment["parcel"] is JsonObject parcel) parcel["id"] = $"prcl_{Interlocked.Increment(ref _counter):D8}";
        string account = (string)s["carrier_accounts"]?.AsArray().FirstOrDefault() ?? "ca_usps";
        bool mediaMail = ((string)s["options"]?["special_rates_eligibility"] ?? "").Contains("USPS.MEDIAMAIL");
        shipment["rates"] = new JsonArray(Services.Where(v => v.Service != "MediaMail" || mediaMail).Select(v =>
        {
            string price = Math.Round((3.5 + 0.22 * ounces.Value + 0.45 * zone) * v.Factor, 2).ToString("0.00", CultureInfo.InvariantCulture);
            return (JsonNode)new JsonObject
            {
                ["id"] = $"rate_{Interlocked.Increment(ref _counter):D8}", ["carrier"] = "USPS", ["service"] = v.Service, ["rate"] = price,
                ["list_rate"] = price, ["retail_rate"] = price, ["currency"] = "USD", ["delivery_days"] = v.Days, ["shipment_id"] = (string)shipment["id"], ["carrier_account_id"] = account,
            };
        }).ToArray());
        string service = (string)s["service"];
        if (string.IsNullOrEmpty(service)) return Results.Json(result);
        var chosen = shipment["rates"].AsArray().FirstOrDefault(r => string.Equals((string)r["service"], service, StringComparison.OrdinalIgnoreCase));
        if (chosen == null)
        {
            Store.TryRemove((string)shipment["id"], out _);
            return Error(422, "SHIPMENT.POSTAGE.FAILURE", $"No USPS rate for service {service}.");
        }
        return Buy((string)shipment["id"], (string)chosen["id"]);
    }

    private static IResult Buy(string id, string rateId)
    {
        if (!Store.TryGetValue(id, out var s)) return Error(404, "NOT_FOUND", "Shipment not found.");
        var rate = s["rates"].AsArray().FirstOrDefault(r => (string)r["id"] == rateId);
        if (rate == null) return Error(422, "SHIPMENT.RATE.INVALID", "The rate does not belong to this shipment.");
        if (s["postage_label"] != null) return Error(422, "SHIPMENT.POSTAGE.EXISTS", "This shipment already has postage.");
        return Update(id, shipment =>
        {
            string tracking = "9400" + Interlocked.Increment(ref _counter).ToString("D18");
            shipment["selected_rate"] = rate.DeepClone();
            shipment["tracking_code"] = tracking;
            shipment["postage_label"] = new JsonObject { ["id"] = "pl_" + tracking, ["label_url"] = $"{StubHost.Url}/easypost/v2/labels/{id}.pdf", ["label_file_type"] = "application/pdf", ["label_date"] = DateTime.UtcNow };
            // The tracker stays at pre_transit for good, while EasyPost trackers move on as the
            // carrier scans the parcel.
            shipment["tracker"] = new JsonObject { ["id"] = "trk_" + tracking, ["tracking_code"] = tracking, ["status"] = "pre_transit", ["carrier"] = "USPS", ["public_url"] = $"{StubHost.Url}/easypost/v2/trackers/{tracking}" };
            shipment["fees"] = new JsonArray(new JsonObject { ["type"] = "PostageFee", ["amount"] = (string)rate["rate"], ["charged"] = true, ["refunded"] = false });
        });
    }

    private static JsonObject ScanForm(IEnumerable<string> shipmentIds, string batchId) => new()
    {
        ["id"] = $"sf_{Interlocked.Increment(ref _counter):D8}", ["status"] = "created", ["batch_id"] = batchId,
        ["tracking_codes"] = new JsonArray(shipmentIds.Select(id => (JsonNode)(string)Store.GetValueOrDefault(id)?["tracking_code"]).ToArray()),
        ["form_url"] = $"{StubHost.Url}/easypost/v2/scan_forms.pdf",
    };

    /// <summary>A one-page PDF with one tracking code a line.</summary>
    internal static byte[] Pdf(List<string> lines)
    {
        string text = "BT /F1 10 Tf 20 400 Td 14 TL " + string.Join(" ", lines.Select(l => $"({l}) '")) + " ET";
        var objects = new[]
        {
            "<</Type/Catalog/Pages 2 0 R>>", "<</Type/Pages/Kids[3 0 R]/Count 1>>",
            "<</Type/Page/Parent 2 0 R/MediaBox[0 0 288 432]/Contents 4 0 R/Resources<</Font<</F1 5 0 R>>>>>>",
            $"<</Length {text.Length}>>stream\n{text}\nendstream\n", "<</Type/Font/Subtype/Type1/BaseFont/Helvetica>>",
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = objects.Select((o, i) => { int at = pdf.Length; pdf.Append($"{i + 1} 0 obj{o}endobj\n"); return at; }).ToList();
        int xref = pdf.Length;
        pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n").Append(string.Concat(offsets.Select(o => $"{o:D10} 00000 n \n")));
        pdf.Append($"trailer<</Size {objects.Length + 1}/Root 1 0 R>>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.ASCII.GetBytes(pdf.ToString());
    }

    private static int Digits(string zip) => int.TryParse(new string(zip.Where(char.IsDigit).Take(3).ToArray()), out var n) ? n : 0;
}
