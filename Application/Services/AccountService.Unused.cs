/*
 * Registers, signs in and signs out users through the Identity user and sign-in managers held by
 * the class. Login returns the Identity result together with a display name, so a caller gets both
 * from one call.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Application.DTO;
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;
using Microsoft.AspNetCore.Identity;

namespace JALLEVIO.ASPNetCore.Application.Services;

public partial class AccountService : IAccountService
{
    public async Task<IdentityResult> RegisterAsync(RegisterDto model)
    {
        // The email is used as the user name too, which is why a later sign-in by email finds this
        // account.
        var user = new User { UserName = model.email, Email = model.email };
        // Password rule failures and duplicate names come back as errors inside the
        // IdentityResult.
        return await _userManager.CreateAsync(user, model.password);
    }

    public async Task<(SignInResult, string)> LoginAsync(LoginDto model)
    {
        // The two false arguments make the cookie non-persistent and leave failed attempts out of
        // lockout counting.
        var result = await _signInManager.PasswordSignInAsync(model.email, model.password, false, false);
        
        if(result.Succeeded)
        {
            var user = await _signInManager.UserManager.FindByEmailAsync(model.email);

            if(user is not null)
            {
                // Falls back to the email when no user name is set.
                return (result, user.UserName ?? user.Email!);
            } 
        }
        // An empty name is returned on a failed sign-in or when the user lookup finds nothing.
        return (result, "");     
    }
    
    public async Task LogoutAsync()
    {
        await _signInManager.SignOutAsync();
    }
}
