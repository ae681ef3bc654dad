/*
 * Contract for users: listing all, lookup by id, email or the last one, role lookup, updating and
 * deleting.
 */
using JALLEVIO.ASPNetCore.Application.DTO;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JALLEVIO.ASPNetCore.Application.Services.Interfaces
{
    public interface IUserService
    {
        Task<IList<User>> SelectAll();
        Task<User> GetById(int id);
        /// <summary>
        /// Returns a list of role names, so one user can carry several roles.
        /// </summary>
        Task<IList<string>> GetRole(int id);
        Task<User> GetTheLast();
        Task<User> GetByEmail(string email);
        /// <summary>
        /// Returns a success flag and a message instead of throwing through the signature; the user
        /// in the result is nullable.
        /// </summary>
        Task<(bool Success, string Message, User? User)> Update(int userId, UserUpdateDTO dto);
        Task<(bool Success, string Message)> Delete(int id);
    }
}
