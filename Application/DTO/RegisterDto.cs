/*
 * Registration form data taken by IAccountService.RegisterAsync; every field, confirmPassword
 * included, must be set in the object initializer.
 */
using System.Text.Json.Serialization;

namespace JALLEVIO.ASPNetCore.Application.DTO
{
	public class RegisterDto
	{
		public required string email { get; set; }
		public required string userName { get; set; }
		public required string password { get; set; }
		public required string confirmPassword { get; set; }
		public required string name { get; set; }
		public required string surname { get; set; }
	}
}
