/*
 * Forwards user queries and changes to the user repository of the shared unit of work. Delete and
 * Update pass back the repository's success flag and message, so a caller can report the outcome.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Application.DTO;
using JALLEVIO.ASPNetCore.Application.Services.Interfaces;

namespace JALLEVIO.ASPNetCore.Application.Services;

public partial class UserService : IUserService
{
    public async Task<IList<User>> SelectAll()
    {
        return await _uow.User.SelectAllAsync();
    }

    public async Task<User> GetById(int id)
    {
        return await _uow.User.SelectById(id);
    }

    public async Task<User> GetByEmail(string email)
    {
        return await _uow.User.SelectByEmail(email);
    }

    public async Task<User> GetTheLast()
    {
        return await _uow.User.GetLast();
    }

    public async Task<IList<string>> GetRole(int id)
    {
        // The result is a list because a user can hold more than one role.
        return await _uow.User.GetUserRole(id);
    }

    public async Task<(bool success, string message)> Delete(int id)
    {
        return await _uow.User.DeleteAsync(id);
    }

    public async Task<(bool success, string message, User user)> Update(int userId, UserUpdateDTO dto)
    {
        // The DTO is passed unchanged, and the updated user comes back alongside the flag and
        // message.
        return await _uow.User.UpdateAsync(userId, dto);
    }
}
