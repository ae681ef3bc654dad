using Microsoft.AspNetCore.Identity;

namespace JALLEVIO.ASPNetCore.Domain.Entities.ASPnet;

/// <summary>
/// An Identity account with the site's profile fields.
/// </summary>
public class User : IdentityUser<int>
{
    public string? Name { get; set; }
    public string? Surname { get; set; }
    public string? Photo { get; set; }
    public DateTime Created { get; set; }
    public DateTime? Updated { get; set; }
    public DateTime? Deleted { get; set; }
}
