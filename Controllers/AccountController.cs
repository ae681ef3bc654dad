/*
 * Exposes the account endpoints. Register and login hand the request body to IAccountService, and
 * profile reads the caller's email claim, loads that user through IUserService and adds their
 * roles. Login answers 200 with the token only when sign-in succeeded, otherwise 401 with no body.
 */
using System.Security.Claims;
using JALLEVIO.ASPNetCore.Application.DTO;
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace JALLEVIO.ASPNetCore.Controllers;

/// <summary>
/// Registration, login with a JWT, logout and the caller's own profile.
/// </summary>
[ApiController]
[Route("api/account")]
public class AccountController : ControllerBase
{
    private readonly IAccountService _accounts;
    private readonly IUserService _users;

    public AccountController(IAccountService accounts, IUserService users)
    {
        _accounts = accounts;
        _users = users;
    }

    [HttpPost("register")]
    public async Task<IActionResult> Register(RegisterDto model)
    {
        var result = await _accounts.RegisterAsync(model);
        // A failed registration sends back only the error descriptions as a list of strings, such
        // as the password mismatch message.
        return result.Succeeded ? Ok() : BadRequest(result.Errors.Select(e => e.Description));
    }

    [HttpPost("login")]
    public async Task<IActionResult> Login(LoginDto model)
    {
        var (result, token) = await _accounts.LoginAsync(model);
        return result.Succeeded ? Ok(new { token }) : Unauthorized();
    }

    [HttpPost("logout")]
    public async Task<IActionResult> Logout()
    {
        await _accounts.LogoutAsync();
        return Ok();
    }

    [Authorize]
    [HttpGet("profile")]
    public async Task<IActionResult> Profile()
    {
        // ClaimTypes.Email is the claim AccountService writes into the token. The null-forgiving
        // read assumes the authenticated principal carries it.
        var user = await _users.GetByEmail(User.FindFirstValue(ClaimTypes.Email)!);
        if (user == null)
            return NotFound();

        // Several roles are joined with a comma and a space, so Admin and Editor become "Admin,
        // Editor".
        return Ok(new ProfileDTO
        {
            Username = user.UserName!,
            Name = user.Name!,
            Surname = user.Surname!,
            Email = user.Email!,
            Photo = user.Photo!,
            Role = string.Join(", ", await _users.GetRole(user.Id))
        });
    }
}
