/*
 * Integration tests for updating and deleting users through the HTTP API, each working on a user
 * it registers itself under a name unique to that test. A password changed through the users
 * endpoint is then checked through the login endpoint.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace JALLEVIO.ASPNetCore.Tests;

[Collection("server")]
public class UserTests(ServerFixture server)
{
    /// <summary>
    /// Registers a user, then finds its id by listing all users because the register reply is not
    /// read; Single throws unless exactly one user has that name, so each name can be registered
    /// only once per fixture.
    /// </summary>
    private async Task<int> NewUser(string name)
    {
        await server.Client.PostAsJsonAsync("/api/account/register", new
        {
            email = $"{name}@example.org", userName = name, password = "Start123!", confirmPassword = "Start123!", name = "N", surname = "S"
        });
        var users = await server.Json("/api/users");
        return users.EnumerateArray().Single(u => u.GetProperty("username").GetString() == name).GetProperty("id").GetInt32();
    }

    [Fact]
    public async Task Update_sets_only_given_fields_and_hashes_the_new_password()
    {
        var id = await NewUser("editor");

        // Only name and password are sent, so surname must keep its registered value and the login
        // below must accept the new password.
        var response = await server.Client.PutAsJsonAsync($"/api/users/{id}", new { name = "Edith", password = "Changed123!" });
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);

        var user = await server.Json($"/api/users/{id}");
        Assert.Equal("Edith", user.GetProperty("name").GetString());
        Assert.Equal("S", user.GetProperty("surname").GetString());
        Assert.NotNull(user.GetProperty("updated").GetString());
        var login = await server.Client.PostAsJsonAsync("/api/account/login", new { email = "editor@example.org", password = "Changed123!" });
        Assert.Equal(HttpStatusCode.OK, login.StatusCode);
    }

    [Fact]
    public async Task Update_refused_by_Identity_keeps_the_user_and_unknown_id_fails()
    {
        var id = await NewUser("keeper");

        // Identity rejects this password, and the name sent with it must not be saved either.
        var weak = await server.Client.PutAsJsonAsync($"/api/users/{id}", new { name = "Changed", password = "weak" });
        Assert.Equal(HttpStatusCode.BadRequest, weak.StatusCode);
        Assert.Contains("at least 6 characters", await weak.Content.ReadAsStringAsync());
        Assert.Equal("N", (await server.Json($"/api/users/{id}")).GetProperty("name").GetString());

        // Id 99999 is assumed to be unused; an unknown id on update gives 400 with a plain-text
        // message rather than 404.
        var unknown = await server.Client.PutAsJsonAsync("/api/users/99999", new { name = "X" });
        Assert.Equal(HttpStatusCode.BadRequest, unknown.StatusCode);
        Assert.Equal("User not found", await unknown.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Delete_removes_the_user_and_unknown_id_gives_the_message()
    {
        var id = await NewUser("leaver");

        Assert.Equal(HttpStatusCode.OK, (await server.Client.DeleteAsync($"/api/users/{id}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await server.Client.GetAsync($"/api/users/{id}")).StatusCode);

        // Unlike update, an unknown id on delete gives 404, with the same message text.
        var again = await server.Client.DeleteAsync($"/api/users/{id}");
        Assert.Equal(HttpStatusCode.NotFound, again.StatusCode);
        Assert.Equal("User not found", await again.Content.ReadAsStringAsync());
    }
}
