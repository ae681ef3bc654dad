/*
 * Starts the real web app once per test collection against a test database that is dropped first,
 * and gives tests one HttpClient plus a helper that reads a GET reply as JSON.
 */
using System.Net.Http.Json;
using System.Text.Json;
using JALLEVIO.ASPNetCore.Infrastructure.Database;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace JALLEVIO.ASPNetCore.Tests;

/// <summary>
/// The real server on a fresh MariaDB database, bpdb_test, which its start migrates and seeds.
/// </summary>
public class ServerFixture : IDisposable
{
    public WebApplicationFactory<Program> Factory { get; }
    public HttpClient Client { get; }

    private const string ConnectionString = "Server=127.0.0.1;Port=3306;Database=bpdb_test;User=bp;Password=bp";

    public ServerFixture()
    {
        // This must happen before the factory builds the app, so that the app's
        // ConnectionStrings:BPDb setting points at the test database.
        Environment.SetEnvironmentVariable("ConnectionStrings__BPDb", ConnectionString);
        var options = new DbContextOptionsBuilder<BPDbContext>()
            .UseMySql(ConnectionString, new MariaDbServerVersion(new Version(10, 11)))
            .Options;
        // Dropping whatever an earlier run left means seeded ids and counts start from the same
        // state on every run.
        using (var context = new BPDbContext(options))
            context.Database.EnsureDeleted();

        Factory = new WebApplicationFactory<Program>();
        Client = Factory.CreateClient();
    }

    /// <summary>
    /// GetFromJsonAsync throws on a non-success status, so tests that expect a 404 call Client
    /// directly.
    /// </summary>
    public async Task<JsonElement> Json(string url) => await Client.GetFromJsonAsync<JsonElement>(url);

    public void Dispose() => Factory.Dispose();
}

[CollectionDefinition("server")]
public class ServerCollection : ICollectionFixture<ServerFixture>
{
}
