/*
 * Input for IUserService.Update; no property is required, so any of them may be left null when the
 * object is built.
 */
namespace JALLEVIO.ASPNetCore.Application.DTO
{
    public class UserUpdateDTO
    {
        public string UserName { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string Photo { get; set; }

    }
}
