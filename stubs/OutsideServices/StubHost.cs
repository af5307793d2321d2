// Local replacement host for the web API's outside services: one HTTP server on 127.0.0.1:5081 with
// FedEx (/fedex), EasyPost (/easypost/v2), Stripe (/stripe), Zencart (/zencart), eBay (/ebay) and Walmart
// (/walmart), and an SMTP server on 127.0.0.1:2525 that keeps what it receives. Started by the tests, or by hand:
// dotnet run --project stubs/OutsideServices
namespace OutsideServices;

public static class StubHost
{
    public const string Url = "http://127.0.0.1:5081";
    private static readonly object Gate = new();
    private static WebApplication _app;

    public static void Main() => Start().WaitForShutdown();

    /// <summary>Starts the servers once per process; later calls return the running one.</summary>
    public static WebApplication Start()
    {
        lock (Gate)
        {
            if (_app != null) return _app;
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(Url);
            var app = builder.Build();
            FedEx.Map(app.MapGroup("/fedex"));
            EasyPost.Map(app.MapGroup("/easypost/v2"));
            Stripe.Map(app.MapGroup("/stripe"));
            Zencart.Map(app.MapGroup("/zencart"));
            Ebay.Map(app.MapGroup("/ebay"));
            Walmart.Map(app.MapGroup("/walmart"));
            app.StartAsync().GetAwaiter().GetResult();
            Smtp.Start(2525);
            return _app = app;
        }
    }
}
