// Local replacement for the Stripe API (v1, form-encoded requests): customers, payment methods,
// setup intents, payment intents and charges. A billing stand-in: a card payment (charge or confirmed
// payment intent) is declined unless a test's own call to POST /stripe/test/outcome?paid=true allows it.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

namespace OutsideServices;

public static class Stripe
{
    private static readonly ConcurrentDictionary<string, JsonObject> Store = new();
    private static int _counter;

    /// <summary>Whether card payments succeed; false (declined) unless a test sets it.</summary>
    public static bool Paid { get; set; }

    public static void Map(RouteGroupBuilder g)
    {
        g.MapPost("/test/outcome", (bool paid) => { Paid = paid; return Results.Ok(); });
        var v1 = g.MapGroup("/v1");
        // Any Authorization value that starts with "Bearer sk_" passes. Stripe itself accepts only
        // a key it has issued.
        v1.AddEndpointFilter(async (ctx, next) =>
            ctx.HttpContext.Request.Headers.Authorization.ToString().StartsWith("Bearer sk_") ? await next(ctx)
                : Error(401, "invalid_request_error", null, "Invalid API Key provided."));
        v1.MapPost("/customers", async (HttpRequest r) => Save("cus", "customer", await Form(r)));
        v1.MapGet("/payment_methods", (string customer) => Results.Json(new
        {
            @object = "list", url = "/v1/payment_methods", has_more = false,
            data = Store.Values.Where(o => (string)o["object"] == "payment_method" && (string)o["customer"] == customer),
        }));
        // An unknown id is not a 404 here as it is in Stripe. A Visa card is made and stored under
        // that id, with its last four digits taken from the digits in the id: pm_123 gives "123",
        // padded to "4123".
        v1.MapGet("/payment_methods/{id}", (string id) => Store.TryGetValue(id, out var pm) ? Results.Json(pm) : Save("pm", "payment_method", Card(id)));
        v1.MapPost("/setup_intents", async (HttpRequest r) =>
        {
            var intent = await Form(r);
            intent["status"] = "requires_payment_method";
            var result = Save("seti", "setup_intent", intent);
            intent["client_secret"] = intent["id"] + "_secret_" + Guid.NewGuid().ToString("N")[..12];
            return result;
        });
        v1.MapPost("/payment_intents", async (HttpRequest r) =>
        {
            var intent = await Form(r);
            intent["status"] = intent["payment_method"] == null ? "requires_payment_method" : "requires_confirmation";
            return Save("pi", "payment_intent", intent);
        });
        v1.MapPost("/payment_intents/{id}/confirm", (string id) =>
        {
            if (!Store.TryGetValue(id, out var intent)) return Error(404, "invalid_request_error", "resource_missing", "No such payment_intent: " + id);
            // The decline depends only on Paid. The intent's status and payment method are not
            // checked, so an intent with no payment method, or one that already succeeded, is
            // still confirmed, which Stripe refuses.
            if (!Paid) return Declined(id);
            intent["status"] = "succeeded";
            intent["amount_received"] = intent["amount"]?.DeepClone();
            return Results.Json(intent);
        });
        v1.MapPost("/charges", async (HttpRequest r) =>
        {
            var charge = await Form(r);
            // The card in the form is ignored, so every charge gets the same outcome.
            if (!Paid) return Declined(null);
            charge["status"] = "succeeded";
            charge["paid"] = true;
            charge["balance_transaction"] = "txn_" + Interlocked.Increment(ref _counter);
            return Save("ch", "charge", charge);
        });
    }

    private static IResult Declined(string intentId) => Results.Json(new
    {
        error = new { type = "card_error", code = "card_declined", decline_code = "generic_decline", message = "Your card was declined.", payment_intent = intentId == null ? null : new { id = intentId } },
    }, statusCode: 402);

    private static IResult Error(int status, string type, string code, string message) => Results.Json(new { error = new { type, code, message } }, statusCode: status);

    /// <summary>A card payment method whose last four digits come from its id.</summary>
    private static JsonObject Card(string id)
    {
        string digits = new string(id.Where(char.IsDigit).ToArray()).PadLeft(4, '4');
        return new JsonObject { ["type"] = "card", ["card"] = new JsonObject { ["brand"] = "visa", ["last4"] = digits[^4..], ["exp_month"] = 12, ["exp_year"] = DateTime.UtcNow.Year + 3 }, ["requested_id"] = id };
    }

    private static IResult Save(string prefix, string type, JsonObject obj)
    {
        string id = (string)obj["requested_id"] ?? $"{prefix}_{Interlocked.Increment(ref _counter):D8}";
        obj.Remove("requested_id");
        obj["id"] = id;
        obj["object"] = type;
        obj["created"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        obj["livemode"] = false;
        Store[id] = obj;
        return Results.Json(obj);
    }

    /// <summary>The form body as JSON; amounts become numbers, and a[b]=c becomes nested objects.</summary>
    private static async Task<JsonObject> Form(HttpRequest r)
    {
        var obj = new JsonObject();
        if (!r.HasFormContentType) return obj;
        foreach (var (key, value) in await r.ReadFormAsync())
        {
            var parts = key.Replace("]", "").Split('[');
            if (parts.Length == 2 && int.TryParse(parts[1], out _))
            {
                ((obj[parts[0]] ??= new JsonArray()).AsArray()).Add(value.ToString());
                continue;
            }
            var node = obj;
            foreach (var part in parts[..^1])
                node = (node[part] ??= new JsonObject()).AsObject();
            string v = value.ToString();
            node[parts[^1]] = long.TryParse(v, out var n) && parts[^1] == "amount" ? n : v;
        }
        return obj;
    }
}
