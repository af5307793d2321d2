/*
 * Starts the shipping web API. It copies configuration into static holders: the connection string,
 * the Stripe key and client, the EasyPost base address and the JWT settings. It then registers the
 * MariaDB context, the Stripe SDK services and the app's scoped services, sets up Basic
 * authentication with a named policy, and maps the controllers behind a handler that returns
 * errors as JSON. The static assignments run before Build, so they are in place before the first
 * request is served.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Shipping.Authentication.Basic;
using Shipping.Helpers;
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Services;
using Shipping.Utilities;
using Stripe;

var builder = WebApplication.CreateBuilder(args);
var configuration = builder.Configuration;

// Returns null when the ShipmentContext entry is missing.
string connectionString = configuration.GetConnectionString("ShipmentContext");
// AppConstants is process-wide, so code outside dependency injection can read the same connection
// string.
AppConstants.ConnectionString = connectionString;
StripeConfiguration.ApiKey = configuration["Stripe:SecretKey"];
// Stripe services constructed without an explicit client use StripeConfiguration.StripeClient, so
// their calls go to Stripe:ApiBase with this key.
StripeConfiguration.StripeClient = new StripeClient(configuration["Stripe:SecretKey"], apiBase: configuration["Stripe:ApiBase"]);
// Set once for the whole process.
EasyPost.Client.ApiBase = configuration["EASYPOST_USPS:ApiBase"];
// The JWT key, issuer and audience are held in static TokenHelper members rather than registered
// with dependency injection.
TokenHelper.Key = configuration["Jwt:Key"];
TokenHelper.Issuer = configuration["Jwt:Issuer"];
TokenHelper.Audience = configuration["Jwt:Audience"];

// The controllers check ModelState themselves and answer with a TokenResponse.
builder.Services.AddControllers().ConfigureApiBehaviorOptions(o => o.SuppressModelStateInvalidFilter = true);
// Registers IHttpClientFactory, so services can take pooled HttpClient instances.
builder.Services.AddHttpClient();
// Lets scoped services read the current request's HttpContext outside controllers.
builder.Services.AddHttpContextAccessor();
// A fixed server version, so that the app starts without reaching the database.
builder.Services.AddDbContext<ShipmentContext>(o => o.UseMySql(connectionString, new MariaDbServerVersion(new Version(10, 11))));

// The Stripe SDK services are registered as concrete types, so app services can inject them
// directly. Stripe.TokenService is named with its full namespace.
builder.Services.AddScoped<ChargeService>();
builder.Services.AddScoped<CustomerService>();
builder.Services.AddScoped<Stripe.TokenService>();
builder.Services.AddScoped<PaymentMethodService>();
builder.Services.AddScoped<SetupIntentService>();
builder.Services.AddScoped<PaymentIntentService>();

// Each of these gets one instance per request and shares that request's ShipmentContext when it
// takes one.
builder.Services.AddScoped<IBatchHistory, BatchHistoryService>();
builder.Services.AddScoped<ICommonService, CommonService>();
builder.Services.AddScoped<ICountries, CountriesService>();
builder.Services.AddScoped<ICreditCardService, CreditCardService>();
builder.Services.AddScoped<IEOD, EODService>();
builder.Services.AddScoped<IEbay, EbayService>();
builder.Services.AddScoped<IEmailSender, EmailSenderService>();
builder.Services.AddScoped<IFedExService, FedExService>();
builder.Services.AddScoped<IInventoryManagement, InventoryManagementService>();
builder.Services.AddScoped<IItemMapping, ItemMappingService>();
builder.Services.AddScoped<IItemWeight, ItemWeightService>();
builder.Services.AddScoped<IItemRegistrationsService, ItemRegistrationsService>();
builder.Services.AddScoped<ILookupsData, LookupsDataService>();
builder.Services.AddScoped<IOrderQueue, OrderQueueService>();
builder.Services.AddScoped<IPrintersandScales, PrintersandScalesService>();
builder.Services.AddScoped<IPrintersandScalesLogos, PrintersandScalesLogosService>();
builder.Services.AddScoped<IRateShop, RateShopService>();
builder.Services.AddScoped<IRememberWeight, RememberWeightService>();
builder.Services.AddScoped<IReportService, ReportService>();
builder.Services.AddScoped<IStates, StatesService>();
builder.Services.AddScoped<IStripeAppService, StripeAppService>();
// UserTokenService is a different type from the Stripe.TokenService registered above.
builder.Services.AddScoped<ITokenService, UserTokenService>();
builder.Services.AddScoped<IJwtUtils, JwtUtils>();
builder.Services.AddScoped<IUserPermissionService, UserPermissionService>();
builder.Services.AddScoped<IUserService, UserService>();
builder.Services.AddScoped<IWelnorexCurrentQuantity, WelnorexCurrentQuantityService>();
builder.Services.AddScoped<IWelnorexDropship, WelnorexDropshipService>();
builder.Services.AddScoped<IWelnorexFiltersService, WelnorexFiltersService>();
builder.Services.AddScoped<IWelnorexListing, WelnorexListingService>();
builder.Services.AddScoped<IWelnorexOrders, WelnorexOrderService>();
builder.Services.AddScoped<IWelnorexPackages, WelnorexPackagesService>();
builder.Services.AddScoped<IWelnorexProfile, WelnorexProfileService>();
builder.Services.AddScoped<IWelnorexQuantity, WelnorexQuantityService>();
builder.Services.AddScoped<IWelnorexUSPS, WelnorexUSPSService>();
builder.Services.AddScoped<IWelnorexWalmart, WelnorexWalmartService>();
builder.Services.AddScoped<IZencart, ZencartService>();

// Basic is the default scheme, so UseAuthentication runs BasicAuthenticationHandler on every
// request.
builder.Services.AddAuthentication(BasicAuthenticationDefaults.AuthenticationScheme)
    .AddScheme<AuthenticationSchemeOptions, BasicAuthenticationHandler>(BasicAuthenticationDefaults.AuthenticationScheme, null);
// BasicPolicy applies only where a controller or action names it. No default or fallback policy is
// set, so unmarked endpoints stay open.
builder.Services.AddAuthorization(o => o.AddPolicy("BasicPolicy", p =>
{
    p.AddAuthenticationSchemes(BasicAuthenticationDefaults.AuthenticationScheme);
    p.RequireAuthenticatedUser();
}));

var app = builder.Build();

// A failure (e.g. no database) answers 500 with the problem's message.
app.UseExceptionHandler(a => a.Run(async context =>
{
    // The feature can be missing, in which case error is null and the title stays null.
    var error = context.Features.Get<Microsoft.AspNetCore.Diagnostics.IExceptionHandlerFeature>()?.Error;
    context.Response.StatusCode = StatusCodes.Status500InternalServerError;
    // GetBaseException reports the innermost exception, for example a database error wrapped by
    // EF, and its message is sent to the client.
    await context.Response.WriteAsJsonAsync(new ProblemDetails { Status = 500, Title = error?.GetBaseException().Message });
}));
// Authentication must come before authorization, so that policies see the user set by the Basic
// handler.
app.UseAuthentication();
app.UseAuthorization();
// Mapped after both middlewares, so the authorization attributes on the controllers are enforced.
app.MapControllers();
// Blocks until the host shuts down.
app.Run();

public partial class Program { }
