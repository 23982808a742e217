/*
 * Hosts Program for tests on its own SQLite file. Tests fill Settings, and the host reads them as
 * in-memory configuration when it is built. Sign-in posts the login form with its antiforgery
 * token, and disposal deletes the file.
 */
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;

namespace Zalvotia.Ics.Production.WebApp.Tests;

// The host on a temporary database, with settings a test may add before the first request.
public class ProductionWebAppFactory : WebApplicationFactory<Program>
{
    /// <summary>
    /// GetTempFileName creates an empty file, which SQLite opens as a new database; EnsureCreated
    /// then adds the tables.
    /// </summary>
    private readonly string _databaseFile = Path.GetTempFileName();

    public Dictionary<string, string> Settings { get; } = new();

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        Settings["ConnectionStrings:Default"] = "Data Source=" + _databaseFile;
        // Settings are read when the host is built on first use, so entries added later are not
        // seen.
        builder.ConfigureAppConfiguration(configuration => configuration.AddInMemoryCollection(Settings));
    }

    public static string GetAntiforgeryToken(string html) =>
        Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

    public async Task<HttpClient> SignInAsync(string userName)
    {
        // Redirects are off so the test can read the Location header of the login post.
        var client = CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        var token = GetAntiforgeryToken(await client.GetStringAsync("/Account/Login"));
        var form = new Dictionary<string, string> { ["userName"] = userName, ["__RequestVerificationToken"] = token };
        Assert.Equal("/", (await client.PostAsync("/Account/Login", new FormUrlEncodedContent(form))).Headers.Location.OriginalString);
        return client;
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        // Pooled connections keep the file open, so the pools are cleared first to let File.Delete
        // succeed.
        SqliteConnection.ClearAllPools();
        File.Delete(_databaseFile);
    }
}
