/*
 * Login form data; rememberMe is nullable, so an absent value stays null.
 */
using System.Text.Json.Serialization;

namespace JALLEVIO.ASPNetCore.Application.DTO
{
	public class LoginDto
	{
		public required string email {  get; set; }
		public required string password { get; set; }
		public bool? rememberMe { get; set; }
	}
}
