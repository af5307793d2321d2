using System.Net;
using System.Net.Http.Headers;
using System.Text;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace WebApi.Tests;

/// <summary>
/// The web API as Program.cs joins it, in memory, with its database pointed at a port where
/// nothing listens, so the tests behave the same whether or not MariaDB runs.
/// </summary>
public class ApiFactory : WebApplicationFactory<Program>
{
    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:ShipmentContext", "Server=127.0.0.1;Port=1;Database=shipping;User=shipping;Password=shipping;Connect Timeout=2");
    }
}

public class WebApiTests : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client;

    public WebApiTests(ApiFactory factory)
    {
        _client = factory.CreateClient();
    }

    [Fact]
    public async Task ControllerWithoutDatabaseAnswers()
    {
        var response = await _client.GetAsync("/api/Common/GetIP");
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.False(string.IsNullOrWhiteSpace(await response.Content.ReadAsStringAsync()));
    }

    [Fact]
    public async Task ControllerNeedingDatabaseAnswersWithClearError()
    {
        var response = await _client.GetAsync("/api/ItemRegistrations");
        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
        Assert.Contains("MySQL", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task BasicPolicyRefusesRequestWithoutCredentials()
    {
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
        request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("someone:wrong")));
        var response = await _client.SendAsync(request);
        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    [Fact]
    public async Task ControllerWithoutOwnRouteTakesApiPrefixFromBase()
    {
        var response = await _client.GetAsync("/api/Dropship/GetDropshipList?CompanyID=1");
        Assert.NotEqual(HttpStatusCode.NotFound, response.StatusCode);
    }
}
