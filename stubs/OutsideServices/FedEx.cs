// Local replacement for the FedEx REST API (OAuth token, address and postal code validation, rate
// quotes, freight quotes, shipments and their label PDFs, ground end of day). Answers are computed from each request:
// rates from package weights (a line counts as many packages as its groupPackageCount) and the distance between the two postal codes, tracking numbers from a counter;
// end of day closes (or reprints) the manifest of the ground shipments made on the account.
using System.Collections.Concurrent;
using System.Text;
using System.Text.Json.Nodes;

namespace OutsideServices;

public static class FedEx
{
    private static int _counter = 794000000;
    private static readonly string[] Services = { "FEDEX_GROUND", "FEDEX_2_DAY", "PRIORITY_OVERNIGHT" };
    /// <summary>Tracking number -> account, ship date and whether an end of day closed it.</summary>
    private static readonly ConcurrentDictionary<string, (string Account, string Date, bool Closed)> Shipped = new();
    /// <summary>Master tracking number -> the shipment request that booked it, for the tests to read.</summary>
    public static readonly ConcurrentDictionary<string, JsonObject> Requests = new();

    public static void Map(RouteGroupBuilder g)
    {
        g.MapPost("/oauth/token", async (HttpRequest r) =>
        {
            var form = await r.ReadFormAsync();
            // FedEx's token endpoint also requires grant_type, but this stub checks only that
            // client_id and client_secret are present. It ignores grant_type and accepts any
            // credential values.
            if (string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"]))
                return Error(401, "NOT.AUTHORIZED.ERROR", "client_id and client_secret are required.");
            return Results.Json(new { access_token = Guid.NewGuid().ToString("N"), token_type = "bearer", expires_in = 3599, scope = "CXS" });
        });
        // The address comes back exactly as sent, with classification fixed at UNKNOWN. FedEx
        // standardizes the address and classifies it as business or residential where it can.
        g.MapPost("/address/v1/addresses/resolve", (JsonObject body, HttpRequest r) => Authorized(r) ?? Results.Json(new
        {
            output = new
            {
                resolvedAddresses = body["addressesToValidate"]?.AsArray().Select(a => new
                {
                    streetLinesToken = a["address"]?["streetLines"],
                    city = (string)a["address"]?["city"],
                    stateOrProvinceCode = (string)a["address"]?["stateOrProvinceCode"],
                    postalCode = a["address"]?["postalCode"]?.ToString(),
                    countryCode = (string)a["address"]?["countryCode"],
                    classification = "UNKNOWN",
                })
            }
        }));
        g.MapPost("/country/v1/postal/validate", (JsonObject body, HttpRequest r) =>
        {
            string postal = body["postalCode"]?.ToString() ?? "";
            if (Authorized(r) is { } refused) return refused;
            if (postal.Length == 0 || !postal.Replace("-", "").All(char.IsLetterOrDigit))
                return Error(400, "POSTALCODE.INVALID", "Postal code is invalid.");
            return Results.Json(new { output = new { cleanedPostalCode = postal.Replace(" ", "").ToUpperInvariant(), countryCode = (string)body["countryCode"], stateOrProvinceCode = (string)body["stateOrProvinceCode"] } });
        });
        g.MapPost("/rate/v1/rates/quotes", (JsonObject body, HttpRequest r) => Authorized(r) ?? Quote(body));
        g.MapPost("/rate/v1/freight/rates/quotes", (JsonObject body, HttpRequest r) => Authorized(r) ?? Quote(body));
        g.MapPost("/ship/v1/shipments", (JsonObject body, HttpRequest r) => Authorized(r) ?? Ship(body));
        g.MapPost("/ship/v1/freight/shipments", (JsonObject body, HttpRequest r) => Authorized(r) ?? Ship(body));
        g.MapPut("/ship/v1/endofday/", (JsonObject body, HttpRequest r) => Authorized(r) ?? EndOfDay(body));
        g.MapGet("/labels/{file}", (string file) => Shipped.ContainsKey(Path.GetFileNameWithoutExtension(file))
            ? Results.File(EasyPost.Pdf(new List<string> { "FedEx " + Path.GetFileNameWithoutExtension(file) }), "application/pdf") : Results.NotFound());
    }

    /// <summary>
    /// Any non-empty bearer value passes here, including one never issued by /oauth/token. FedEx
    /// refuses tokens it did not issue or that have expired.
    /// </summary>
    private static IResult Authorized(HttpRequest r) =>
        r.Headers.Authorization.ToString().StartsWith("Bearer ") && r.Headers.Authorization.ToString().Length > 7
            ? null : Error(401, "NOT.AUTHORIZED.ERROR", "Bearer token is missing.");

    private static IResult Error(int status, string code, string message) =>
        Results.Json(new { transactionId = Guid.NewGuid().ToString(), errors = new[] { new { code, message } } }, statusCode: status);

    private static IResult Quote(JsonObject body)
    {
        var shipment = body["requestedShipment"] ?? body["freightRequestedShipment"];
        string from = shipment?["shipper"]?["address"]?["postalCode"]?.ToString();
        string to = shipment?["recipient"]?["address"]?["postalCode"]?.ToString();
        if (string.IsNullOrEmpty(from) || string.IsNullOrEmpty(to))
            return Error(400, "POSTALCODE.REQUIRED", "Shipper and recipient postal codes are required.");
        double weight = shipment["requestedPackageLineItems"]?.AsArray().Sum(p => ((double?)p?["weight"]?["value"] ?? 0) * Math.Max((int?)p?["groupPackageCount"] ?? 1, 1)) ?? 0;
        int zone = Zone(from, to);
        string requested = (string)shipment["serviceType"];
        var services = requested != null ? new[] { requested } : Services;
        var details = services.Select((service, i) =>
        {
            // Charges come from this fixed formula, not from FedEx account pricing. For example,
            // 10 lb at zone 3 gives 8.5 + 12.5 + 2.7 = 23.70 for the first service. The second
            // service in the list costs 1.75 times that, and the third 2.5 times.
            double charge = Math.Round((8.5 + 1.25 * weight + 0.9 * zone) * (1 + i * 0.75), 2);
            return new
            {
                serviceType = service,
                serviceName = service.Replace('_', ' '),
                ratedShipmentDetails = new[] { new { rateType = "ACCOUNT", totalBaseCharge = charge, totalNetCharge = charge, totalNetFedExCharge = charge, currency = "USD" } },
            };
        });
        return Results.Json(new { transactionId = Guid.NewGuid().ToString(), output = new { rateReplyDetails = details, quoteDate = DateTime.UtcNow.ToString("yyyy-MM-dd"), encoded = false } });
    }

    private static IResult Ship(JsonObject body)
    {
        var packages = body["requestedShipment"]?["requestedPackageLineItems"]?.AsArray();
        if (packages == null || packages.Count == 0)
            return Error(400, "PACKAGE.REQUIRED", "At least one package is required.");
        var pieces = packages.Select(_ => Interlocked.Increment(ref _counter).ToString()).ToList();
        pieces.ForEach(t => Shipped[t] = ((string)body["accountNumber"]?["value"], DateTime.Now.ToString("yyyy-MM-dd"), false));
        Requests[pieces[0]] = body;
        return Results.Json(new
        {
            transactionId = Guid.NewGuid().ToString(),
            output = new
            {
                transactionShipments = new[]
                {
                    new
                    {
                        masterTrackingNumber = pieces[0],
                        serviceType = (string)body["requestedShipment"]["serviceType"],
                        shipDatestamp = DateTime.UtcNow.ToString("yyyy-MM-dd"),
                        pieceResponses = pieces.Select(t => new
                        {
                            trackingNumber = t,
                            packageDocuments = new[] { new { contentType = "LABEL", docType = "PDF", url = $"{StubHost.Url}/fedex/labels/{t}.pdf" } },
                        }),
                    },
                },
            },
        });
    }

    /// <summary>
    /// GCDR closes the account's open shipments; RGCDR reprints the closed ones of the close date or
    /// of one tracking number. Each requested document type is a text manifest of them (base64).
    /// </summary>
    private static IResult EndOfDay(JsonObject body)
    {
        string account = (string)body["accountNumber"]?["value"], date = (string)body["closeDate"], tracking = (string)body["trackingNumber"];
        if (string.IsNullOrEmpty(account)) return Error(400, "ACCOUNTNUMBER.REQUIRED", "Account number is required.");
        bool reprint = (string)body["closeReqType"] == "RGCDR", byTracking = (string)body["reprintOption"] == "BY_TRACKING_NUMBER";
        var pieces = Shipped.Where(p => p.Value.Account == account && (reprint ? p.Value.Closed && (byTracking ? p.Key == tracking : p.Value.Date == date) : !p.Value.Closed))
            .Select(p => p.Key).OrderBy(t => t).ToList();
        if (reprint && pieces.Count == 0) return Error(400, "ENDOFDAY.REPRINT.NOTFOUND", "No closed shipments match the reprint.");
        pieces.ForEach(t => Shipped[t] = Shipped[t] with { Closed = true });
        string manifest = $"FedEx Ground manifest\naccount {account}\nclose date {date}\n{pieces.Count} shipment(s)\n" + string.Join("\n", pieces);
        var types = body["closeDocumentSpecification"]?["closeDocumentTypes"]?.AsArray().Select(t => (string)t).ToList() ?? new() { "MANIFEST" };
        return Results.Json(new
        {
            transactionId = Guid.NewGuid().ToString(),
            output = new
            {
                closeDocuments = types.Select(type => new
                {
                    type, shippingCycle = date, shippingDocumentDisposition = "RETURNED", resolution = 200, copiesToPrint = 1,
                    parts = new[] { new { documentPartSequenceNumber = 1, image = Convert.ToBase64String(Encoding.UTF8.GetBytes(manifest)) } },
                }),
            },
        });
    }

    /// <summary>Distance class 1..8 between two postal codes, from their first three digits.</summary>
    private static int Zone(string from, string to)
    {
        int fromPrefix = int.TryParse(new string(from.Where(char.IsDigit).Take(3).ToArray()), out var fromDigits) ? fromDigits : 0;
        int toPrefix = int.TryParse(new string(to.Where(char.IsDigit).Take(3).ToArray()), out var toDigits) ? toDigits : 0;
        return 1 + Math.Min(7, Math.Abs(fromPrefix - toPrefix) / 125);
    }
}
