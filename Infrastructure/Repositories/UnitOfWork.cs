using Microsoft.AspNetCore.Identity;

namespace JALLEVIO.ASPNetCore.Infrastructure.Repositories;

/// <summary>
/// Gives the services their repositories; UserService reaches the users through User.
/// </summary>
public class UnitOfWork
{
    public UserRepository User { get; }

    public UnitOfWork(UserManager<User> userManager) => User = new UserRepository(userManager);
}
