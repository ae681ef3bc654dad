using JALLEVIO.ASPNetCore.Application.DTO;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;

namespace JALLEVIO.ASPNetCore.Infrastructure.Repositories;

/// <summary>
/// Reads and changes users through Identity's UserManager, so that its validators and password
/// hashing apply.
/// </summary>
public class UserRepository
{
    private readonly UserManager<User> _userManager;

    public UserRepository(UserManager<User> userManager) => _userManager = userManager;

    public async Task<IList<User>> SelectAllAsync() => await _userManager.Users.ToListAsync();

    public async Task<User?> SelectById(int id) => await _userManager.FindByIdAsync(id.ToString());

    public async Task<User?> SelectByEmail(string email) => await _userManager.FindByEmailAsync(email);

    public async Task<User?> GetLast() => await _userManager.Users.OrderByDescending(u => u.Created).FirstOrDefaultAsync();

    /// <summary>
    /// An unknown id has no roles.
    /// </summary>
    public async Task<IList<string>> GetUserRole(int id)
    {
        var user = await SelectById(id);
        return user == null ? new List<string>() : await _userManager.GetRolesAsync(user);
    }

    public async Task<(bool success, string message)> DeleteAsync(int id)
    {
        var user = await SelectById(id);
        if (user == null)
            return (false, "User not found");

        var result = await _userManager.DeleteAsync(user);
        return result.Succeeded ? (true, "User deleted") : (false, Errors(result));
    }

    /// <summary>
    /// Sets only the fields that the DTO gives. A new password goes through a reset token, so it
    /// is checked by the password rules and hashed, and the user is saved with it.
    /// </summary>
    public async Task<(bool success, string message, User? user)> UpdateAsync(int userId, UserUpdateDTO dto)
    {
        var user = await SelectById(userId);
        if (user == null)
            return (false, "User not found", null);

        if (dto.UserName != null) user.UserName = dto.UserName;
        if (dto.Name != null) user.Name = dto.Name;
        if (dto.Surname != null) user.Surname = dto.Surname;
        if (dto.Email != null) user.Email = dto.Email;
        if (dto.Photo != null) user.Photo = dto.Photo;
        user.Updated = DateTime.UtcNow;

        var result = dto.Password == null
            ? await _userManager.UpdateAsync(user)
            : await _userManager.ResetPasswordAsync(user, await _userManager.GeneratePasswordResetTokenAsync(user), dto.Password);
        return result.Succeeded ? (true, "User updated", user) : (false, Errors(result), null);
    }

    private static string Errors(IdentityResult result) => string.Join(", ", result.Errors.Select(e => e.Description));
}
