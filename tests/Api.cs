/*
 * Hosts the API in memory for tests and configures it through environment variables. It gives
 * tests keyed HTTP clients, blocking JSON reads, direct database access and unique codes, and one
 * instance is shared by every class in the api collection.
 */
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using SOLRETOR.LObject.API.Controllers;
using SOLRETOR.Logo;

/// <summary>
/// The API over the database stand-in that ConnectionStrings__Logo names, shared by every test.
/// </summary>
public class Api : WebApplicationFactory<SistemController>
{
    /// <summary>
    /// The same value is set as ApiKey and sent by Istemci, so the server and its clients agree on
    /// the key.
    /// </summary>
    public const string Key = "test-key-0123456789abcdef0123456789abcdef";

    /// <summary>
    /// A static constructor runs before the first Api is built, so these values are already set
    /// when the host reads its configuration. The double underscore maps ERP__Username to the
    /// ERP:Username setting.
    /// </summary>
    static Api()
    {
        Environment.SetEnvironmentVariable("ApiKey", Key);
        Environment.SetEnvironmentVariable("ERP__Username", "LOGO");
        Environment.SetEnvironmentVariable("ERP__Password", "LOGO");
        Environment.SetEnvironmentVariable("EnableRequestBodyLogging", "true");
        Environment.SetEnvironmentVariable("ASPNETCORE_ENVIRONMENT", "Development");
    }

    public Database Db { get; } = new(Environment.GetEnvironmentVariable("ConnectionStrings__Logo"));

    protected override void ConfigureWebHost(IWebHostBuilder builder)
        => builder.UseSolutionRelativeContentRoot("SOLRETOR.LObject.API");

    public HttpClient Istemci()
    {
        var istemci = CreateClient();
        // Each call returns a new client carrying the key header.
        istemci.DefaultRequestHeaders.Add("X-API-KEY", Key);
        return istemci;
    }

    /// <summary>
    /// Blocks on .Result instead of awaiting.
    /// </summary>
    public JsonElement Get(string url) => Istemci().GetFromJsonAsync<JsonElement>(url).Result;

    /// <summary>
    /// Takes 12 hex digits of a new Guid, so records made by different tests never share a code.
    /// </summary>
    public static string Kod() => Guid.NewGuid().ToString("N")[..12];
}

/// <summary>
/// xUnit builds one Api for every class marked Collection("api") and runs those classes one after
/// another.
/// </summary>
[CollectionDefinition("api")]
public class ApiCollection : ICollectionFixture<Api>
{
}
