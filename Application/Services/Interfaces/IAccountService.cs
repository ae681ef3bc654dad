/*
 * Contract for registering, signing in and signing out, using ASP.NET Core Identity result types.
 */
using JALLEVIO.ASPNetCore.Application.DTO;
using Microsoft.AspNetCore.Identity;
using System.Threading.Tasks;

namespace JALLEVIO.ASPNetCore.Application.Services.Interfaces
{
	public interface IAccountService
	{
		Task<IdentityResult> RegisterAsync(RegisterDto model);

		/// <summary>
		/// Returns the Identity SignInResult paired with a second string value supplied by the
		/// implementation.
		/// </summary>
		Task<(SignInResult Result, string? Token)> LoginAsync(LoginDto model);

		Task LogoutAsync();
	}
}
