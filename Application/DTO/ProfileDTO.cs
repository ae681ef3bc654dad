/*
 * Profile view of a user; every field, photo and role included, must be set in the object
 * initializer.
 */
namespace JALLEVIO.ASPNetCore.Application.DTO
{
	public class ProfileDTO
	{
		public required string Username { get; set; }
		public required string Name { get; set; }
		public required string Surname { get; set; }
		public required string Email { get; set; }
		public required string Photo {  get; set; }
		public required string Role { get; set; }
	}
}
