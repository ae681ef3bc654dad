/*
 * Exposes user endpoints that turn User entities into UserDTO, adding each user's roles joined
 * into one string. Update and delete pass on the success flag and message from IUserService.
 */
using JALLEVIO.ASPNetCore.Application.DTO;
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace JALLEVIO.ASPNetCore.Controllers;

/// <summary>
/// Lists, shows, updates and deletes users through IUserService.
/// </summary>
[ApiController]
[Route("api/users")]
public class UsersController : ControllerBase
{
    private readonly IUserService _users;

    public UsersController(IUserService users) => _users = users;

    [HttpGet]
    public async Task<IList<UserDTO>> List()
    {
        var users = new List<UserDTO>();
        // Roles are fetched per user, so listing N users makes N extra role queries.
        foreach (var user in await _users.SelectAll())
            users.Add(await ToDto(user));
        return users;
    }

    [HttpGet("{id}")]
    public async Task<IActionResult> Get(int id)
    {
        var user = await _users.GetById(id);
        return user == null ? NotFound() : Ok(await ToDto(user));
    }

    [HttpPut("{id}")]
    public async Task<IActionResult> Update(int id, UserUpdateDTO dto)
    {
        var (success, message, user) = await _users.Update(id, dto);
        // On success the returned user is taken as non-null and mapped. On failure the message
        // becomes the 400 body.
        return success ? Ok(await ToDto(user!)) : BadRequest(message);
    }

    [HttpDelete("{id}")]
    public async Task<IActionResult> Delete(int id)
    {
        var (success, message) = await _users.Delete(id);
        if (success)
            return Ok(message);
        // A failed delete is told apart by a second lookup: if no user is found the result is 404,
        // otherwise 400, both with the same message.
        return await _users.GetById(id) == null ? NotFound(message) : BadRequest(message);
    }

    /// <summary>
    /// A missing Updated or Deleted time ends up as null despite the null-forgiving marks.
    /// </summary>
    private async Task<UserDTO> ToDto(User user) => new UserDTO
    {
        Id = user.Id,
        Username = user.UserName!,
        Name = user.Name!,
        Surname = user.Surname!,
        Email = user.Email!,
        Photo = user.Photo!,
        Created = user.Created.ToString("s"),
        Updated = user.Updated?.ToString("s")!,
        Deleted = user.Deleted?.ToString("s")!,
        Role = string.Join(", ", await _users.GetRole(user.Id))
    };
}
