/*
 * Full user record for display, with Created, Updated and Deleted carried as strings, not DateTime
 * values.
 */
namespace JALLEVIO.ASPNetCore.Application.DTO
{
    public class UserDTO
    {
        public int Id { get; set; }
        public required string Username { get; set; }
        public required string Name { get; set; }
        public required string Surname { get; set; }
        public required string Email { get; set; }
        public required string Photo { get; set; }
        public required string Created { get; set; }
        /// <summary>
        /// Role, Updated and Deleted are not required, so an object may be built without them and
        /// they stay null.
        /// </summary>
        public string Role { get; set; }
        public string Updated { get; set; }
        public string Deleted { get; set; }
    }
}
