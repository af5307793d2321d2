/*
 * Hosts the web API in memory through WebApplicationFactory, pointed at a local MariaDB, and tests
 * its plumbing. That covers a route that needs no database, the error when the database is out of
 * reach, Basic authentication on a protected action, and the inherited api route prefix. Through
 * ApiCollection, one ApiFactory serves every class in the Api collection. Its constructor seeds
 * rows once, and Db hands tests a scoped context that is saved after their work runs.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Shipping.Models;
using Shipping.Utilities;
using Xunit;

namespace WebApi.Tests;

/// <summary>
/// The web API as Program.cs joins it, in memory, on the MariaDB database loaded by
/// setup-mariadb.sh (with the reference rows of schema.sql), and a fresh company (user, default
/// warehouse 1, shipping profile).
/// </summary>
public class ApiFactory : WebApplicationFactory<Program>
{
    /// <summary>
    /// Used by ConfigureWebHost, and also to restore the static connection string after a test that
    /// overrides it.
    /// </summary>
    public const string Database = "Server=127.0.0.1;Port=3306;Database=shipping;User=shipping;Password=shipping";
    public readonly int CompanyId, UserId, WarehouseId, ProfileId, ProductId;

    public ApiFactory()
    {
        // Reading Services builds the host, so ConfigureWebHost has already set the connection
        // string before seeding.
        using var scope = Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<ShipmentContext>();
        var company = new Company { CompanyName = "Test company", CreatedDate = DateTime.Now, IsActive = true };
        db.Company.Add(company);
        // The company is saved first so that CompanyId is generated before the other rows refer to
        // it.
        db.SaveChanges();
        var user = new User { CompanyId = company.CompanyId, FirstName = "Test", LastName = "User", Email = "test@localhost", CreatedDate = DateTime.Now, IsActive = true };
        // WarehouseID is set to 1 explicitly. Id is the generated key that gets read back.
        var warehouse = new Warehouse { Name = "Main", WarehouseID = 1, IsDefault = true, IsActive = true, CompanyId = company.CompanyId, CreatedDate = DateTime.Now };
        var profile = new ShippingProfile { CompanyID = company.CompanyId, ProfileName = "Default", IsActive = true, IsDefaultProfile = true, CreatedDate = DateTime.Now };
        var product = new ProductInfo { CompanyID = company.CompanyId, SKU = "SKU-1", itemTitle = "Widget", isActive = true, AsOfDate = DateTime.Now };
        // The access row names the company as both UID and BaseComp.
        db.AddRange(user, warehouse, profile, product, new CompanyAccess { UID = company.CompanyId, BaseComp = company.CompanyId });
        // The second save fills the remaining generated keys, which the tuple then copies out.
        db.SaveChanges();
        (CompanyId, UserId, WarehouseId, ProfileId, ProductId) = (company.CompanyId, user.UserId, warehouse.Id, profile.ShippingProfileID, product.ID);
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // Points the app at the test database for every client made from this factory.
        builder.UseSetting("ConnectionStrings:ShipmentContext", Database);
    }

    /// <summary>Runs a query or a seeding step on the app's own database context.</summary>
    public async Task<T> Db<T>(Func<ShipmentContext, T> work)
    {
        // Each call gets a new scope and context. Entities returned by one call are untracked in
        // the next, which is why callers use Update.
        using var scope = Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<ShipmentContext>();
        var result = work(db);
        // Saves even when work only queries, in which case there is nothing to write.
        await db.SaveChangesAsync();
        return result;
    }
}

/// <summary>
/// Classes in the collection share one ApiFactory, and xUnit does not run them in parallel with
/// each other.
/// </summary>
[CollectionDefinition("Api")]
public class ApiCollection : ICollectionFixture<ApiFactory> { }

[Collection("Api")]
public class WebApiTests
{
    private readonly ApiFactory _factory;
    private readonly HttpClient _client;

    public WebApiTests(ApiFactory factory)
    {
        _factory = factory;
        _client = factory.CreateClient();
    }

    [Fact]
    public async Task ControllerWithoutDatabaseAnswers()
    {
        // GetIP needs no database. Any non-blank body passes.
        var response = await _client.GetAsync("/api/Common/GetIP");
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.False(string.IsNullOrWhiteSpace(await response.Content.ReadAsStringAsync()));
    }

    [Fact]
    public async Task ControllerNeedingDatabaseAnswersWithClearError()
    {
        // A second app on a port where nothing listens; Program.cs sets the static connection
        // string again, so it is put back for the other tests.
        var client = _factory.WithWebHostBuilder(b => b.UseSetting("ConnectionStrings:ShipmentContext", "Server=127.0.0.1;Port=1;Database=shipping;User=shipping;Password=shipping;Connect Timeout=2")).CreateClient();
        // The host cannot connect on port 1, and Connect Timeout=2 keeps the wait short.
        var response = await client.GetAsync("/api/ItemRegistrations");
        // Restored before the asserts, so a failing assert cannot leave the wrong string for later
        // tests.
        AppConstants.ConnectionString = ApiFactory.Database;
        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
        // The error body must name MySQL, so the cause is visible to the caller.
        Assert.Contains("MySQL", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task BasicPolicyRefusesRequestWithoutCredentials()
    {
        // No Authorization header at all.
        var response = await _client.PostAsync("/api/WelnorexWalmart/GetWalmartToken", new StringContent("{}", Encoding.UTF8, "application/json"));
        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    [Fact]
    public async Task BasicPolicyRefusesWrongCredentials()
    {
        var request = new HttpRequestMessage(HttpMethod.Post, "/api/WelnorexWalmart/GetWalmartToken")
        {
            Content = new StringContent("{}", Encoding.UTF8, "application/json"),
        };
        // Base64 of user:password in the Basic scheme. The pair does not match the settings.
        request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("someone:wrong")));
        var response = await _client.SendAsync(request);
        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    [Fact]
    public async Task BasicPolicyAcceptsTheSecretOfTheSettings()
    {
        // Overrides the secret in settings. The old default must now fail, while the new one gets
        // past authentication.
        var client = _factory.WithWebHostBuilder(b => b.UseSetting("BasicAuthentication:ClientSecret", "rotated")).CreateClient();
        // 422 rather than 401 shows the request passed authentication and the action rejected the
        // empty body.
        foreach (var (secret, status) in new[] { ("YOUR_CLIENT_SECRET", HttpStatusCode.Unauthorized), ("rotated", HttpStatusCode.UnprocessableEntity) })
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "/api/WelnorexWalmart/GetWalmartToken") { Content = new StringContent("{}", Encoding.UTF8, "application/json") };
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("YOUR_CLIENT_ID:" + secret)));
            Assert.Equal(status, (await client.SendAsync(request)).StatusCode);
        }
    }

    [Fact]
    public async Task ControllerWithoutOwnRouteTakesApiPrefixFromBase()
    {
        // Only the absence of 404 is checked, which proves the route resolved.
        var response = await _client.GetAsync("/api/Dropship/GetDropshipList?CompanyID=1");
        Assert.NotEqual(HttpStatusCode.NotFound, response.StatusCode);
    }
}
