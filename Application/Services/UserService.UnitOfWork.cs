/*
 * The other half of UserService: the unit of work that its methods call.
 */
using JALLEVIO.ASPNetCore.Infrastructure.Repositories;

namespace JALLEVIO.ASPNetCore.Application.Services;

public partial class UserService
{
    private readonly UnitOfWork _uow;

    public UserService(UnitOfWork uow) => _uow = uow;
}
