/*
 * Checks what the app's start leaves in the database: seeded articles with ids 1 to 5 and three
 * users with their roles, all read through the public API.
 */
namespace JALLEVIO.ASPNetCore.Tests;

[Collection("server")]
public class StartTests(ServerFixture server)
{
    [Fact]
    public async Task Start_applies_migrations_and_seeds_articles_and_users_with_roles()
    {
        var articles = (await server.Json("/api/articles")).EnumerateArray().Select(a => a.GetProperty("id").GetInt32());
        Assert.Subset(new HashSet<int> { 1, 2, 3, 4, 5 }, articles.ToHashSet());

        // ToDictionary throws if two users share a username, and any name missing from the list
        // throws on lookup below.
        var users = (await server.Json("/api/users")).EnumerateArray()
            .ToDictionary(u => u.GetProperty("username").GetString()!, u => u.GetProperty("role").GetString());
        Assert.Equal("Admin", users["admin"]);
        Assert.Equal("Author", users["author"]);
        Assert.Equal("User", users["niknak_of"]);
    }
}
