using JALLEVIO.ASPNetCore.Application.DTO;
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Configuration;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;

namespace JALLEVIO.ASPNetCore.Application.Services;

/// <summary>
/// Handles Identity registration, sign-in and sign-out, and issues the signed JWT returned at
/// login.
/// </summary>
public class AccountService : IAccountService
{
    private readonly UserManager<User> _userManager;
    private readonly SignInManager<User> _signInManager;
    private readonly IConfiguration _config;

    public AccountService(
        UserManager<User> userManager,
        SignInManager<User> signInManager,
        IConfiguration config)
    {
        _userManager = userManager;
        _signInManager = signInManager;
        _config = config;
    }

    public async Task<IdentityResult> RegisterAsync(RegisterDto model)
    {
        // Checked before anything is built, so a mismatch fails without touching the user store.
        // The comparison is exact and case-sensitive.
        if (model.password != model.confirmPassword)
        {
            return IdentityResult.Failed(new IdentityError { Description = "Passwords do not match" });
        }

        // The account is marked confirmed at creation, so no email confirmation step is needed.
        // Every new user gets the same default photo.
        var user = new User
        {
            UserName = model.userName,
            Email = model.email,
            Name = model.name,
            Surname = model.surname,
            EmailConfirmed = true,
            Photo = "https://images.pexels.com/photos/1343537/pexels-photo-1343537.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1",
            Created = DateTime.UtcNow,
            Updated = DateTime.UtcNow
        };

        // Identity's password and user validators run here. Failures come back in the result
        // rather than as exceptions.
        return await _userManager.CreateAsync(user, model.password);
    }

    public async Task<(SignInResult Result, string? Token)> LoginAsync(LoginDto model)
    {
        // Failed attempts do not count toward lockout. A successful sign-in also sets a persistent
        // cookie alongside the token. The sign-in takes a user name, so the one of the account with
        // this email is looked up; an unknown email signs in nobody.
        var result = await _signInManager.PasswordSignInAsync((await _userManager.FindByEmailAsync(model.email))?.UserName ?? "", model.password, isPersistent: true, lockoutOnFailure: false);

        // On failure the token is an empty string, not null.
        if (!result.Succeeded)
            return (result, "");

        // The user is loaded again to read the Id, Email and Name that go into the claims.
        var user = await _userManager.FindByEmailAsync(model.email);

        // Генерация JWT-токена
        var tokenHandler = new JwtSecurityTokenHandler();
        // Ключ (SecretKey) — самая важная часть. Он должен быть представлен в виде массива байт.
        var key = Encoding.UTF8.GetBytes(_config["Jwt:Key"]!);

        // Дескриптор токена содержит параметры, которые нужны для его создания
        var tokenDescriptor = new SecurityTokenDescriptor
        {
            // Создаем список утверждений, которые будут зашиты в токен
            Subject = new ClaimsIdentity(new[]
            {
                new Claim(ClaimTypes.NameIdentifier, user!.Id.ToString()), // ID пользователя
                new Claim(ClaimTypes.Email, user!.Email!),                 // Email пользователя
                new Claim("name", user.Name ?? "")                         // Кастомный claim для имени
            }),
            // Срок действия токена (в минутах)
            Expires = DateTime.UtcNow.AddMinutes(Convert.ToDouble(_config["Jwt:ExpiresInMinutes"] ?? "120")),
            // Кто выдал токен
            Issuer = _config["Jwt:Issuer"],
            // Для кого предназначен токен
            Audience = _config["Jwt:Audience"],
            // Алгоритм подписи (HMAC-SHA256) — гарантирует, что токен не был подделан
            SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(key), SecurityAlgorithms.HmacSha256Signature)
        };

        // Jwt:Key must be set, or the null-forgiving read throws. HMAC-SHA256 needs at least 32
        // UTF-8 bytes of key. The lifetime falls back to 120 minutes, so expiry is two hours after
        // this call.
        var token = tokenHandler.CreateToken(tokenDescriptor);
        // The token is written in compact header.payload.signature form.
        string jwtToken = tokenHandler.WriteToken(token);

        // Возвращаем результат и сгенерированный токен в виде кортежа
        return (result, jwtToken);
    }

    public async Task LogoutAsync()
    {
        // This clears only the Identity cookie. A JWT already issued stays valid until it expires.
        await _signInManager.SignOutAsync();
    }
}
