using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;

namespace JALLEVIO.ASPNetCore.Tests;

[Collection("server")]
public class AccountTests(ServerFixture server)
{
    private Task<HttpResponseMessage> Register(string name, string password, string confirm) =>
        server.Client.PostAsJsonAsync("/api/account/register", new
        {
            email = $"{name}@example.org", userName = name, password, confirmPassword = confirm, name = "N", surname = "S"
        });

    private Task<HttpResponseMessage> Login(string email, string password) =>
        server.Client.PostAsJsonAsync("/api/account/login", new { email, password });

    [Fact]
    public async Task Registered_account_logs_in_by_email()
    {
        Assert.Equal(HttpStatusCode.OK, (await Register("reader", "Reader123!", "Reader123!")).StatusCode);

        var login = await Login("reader@example.org", "Reader123!");
        Assert.Equal(HttpStatusCode.OK, login.StatusCode);
        Assert.False(string.IsNullOrEmpty((await login.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("token").GetString()));
    }

    [Fact]
    public async Task Register_returns_errors_for_mismatch_and_password_rules()
    {
        var mismatch = await Register("mismatch", "Reader123!", "Reader124!");
        Assert.Equal(HttpStatusCode.BadRequest, mismatch.StatusCode);
        Assert.Contains("Passwords do not match", await mismatch.Content.ReadAsStringAsync());

        var weak = await Register("weak", "weak", "weak");
        Assert.Equal(HttpStatusCode.BadRequest, weak.StatusCode);
        Assert.Contains("at least 6 characters", await weak.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Login_fails_for_wrong_password_and_unknown_email_and_logout_succeeds()
    {
        Assert.Equal(HttpStatusCode.Unauthorized, (await Login("user@example.com", "Wrong123!")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await Login("nobody@example.com", "User123!")).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await server.Client.PostAsync("/api/account/logout", null)).StatusCode);
    }

    [Fact]
    public async Task Profile_is_the_token_bearers_with_role_and_needs_a_token()
    {
        var token = (await (await Login("admin@example.com", "Admin123!")).Content.ReadFromJsonAsync<JsonElement>())
            .GetProperty("token").GetString();
        var request = new HttpRequestMessage(HttpMethod.Get, "/api/account/profile");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        var profile = await (await server.Client.SendAsync(request)).Content.ReadFromJsonAsync<JsonElement>();
        Assert.Equal("admin", profile.GetProperty("username").GetString());
        Assert.Equal("Admin", profile.GetProperty("role").GetString());

        Assert.Equal(HttpStatusCode.Unauthorized, (await server.Client.GetAsync("/api/account/profile")).StatusCode);
    }
}
