/*
 * An Identity role keyed by int, matching the int-keyed User.
 */
using Microsoft.AspNetCore.Identity;

namespace JALLEVIO.ASPNetCore.Domain.Entities.ASPnet;

public class Role : IdentityRole<int>
{
}
