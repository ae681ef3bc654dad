/*
 * Declares async user operations: list all, look up by id, email or the last user, get role names
 * by id, update and delete.
 */
using JALLEVIO.ASPNetCore.Application.DTO;
using JALLEVIO.ASPNetCore.Domain.Entities;

namespace JALLEVIO.ASPNetCore.Application.Services.Interfaces;

public interface IUserService
{
    public Task<IList<User>> SelectAll();

    public Task<User?> GetById(int id);
    public Task<IList<string>> GetRole(int id);
    public Task<User?> GetTheLast();

    public Task<User?> GetByEmail(string email);
    /// <summary>
    /// The result is a tuple of success flag, message and a nullable user.
    /// </summary>
    public Task<(bool success, string message, User? user)> Update(int userId, UserUpdateDTO dto);
    public Task<(bool success, string message)> Delete(int id);
}
