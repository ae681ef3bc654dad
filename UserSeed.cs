/*
 * Seeds identity roles and a fixed set of accounts through the ASP.NET Core Identity user and role
 * managers. SeedAsync first ensures the three roles exist, then calls SeedUserAsync for each
 * account in turn. Roles must come first because each new user is added to one of them by name.
 * Accounts whose email is already registered are skipped, so running the seed again does not
 * duplicate anything.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using JALLEVIO.ASPNetCore.Domain.Entities;
using Microsoft.AspNetCore.Identity;

public class UserSeed
{
    private readonly UserManager<User> _userManager;
    private readonly RoleManager<Role> _roleManager;

    public UserSeed(UserManager<User> userManager, RoleManager<Role> roleManager)
    {
        _userManager = userManager;
        _roleManager = roleManager;
    }

    public async Task SeedAsync()
    {
        // Create default roles if they don't exist
        string[] roles = { "Admin", "Author", "User" };
        foreach (var role in roles)
        {
            // Checking before creating means an existing role is left untouched on later runs.
            if (!await _roleManager.RoleExistsAsync(role))
            {
                await _roleManager.CreateAsync(new Role { Name = role });
            }
        }

        // Seed users
        await SeedUserAsync("admin", "admin@example.com", "Admin", "User", "Admin123!", "Admin");
        await SeedUserAsync("author", "author@example.com", "Author", "User", "Author123!", "Author");
        await SeedUserAsync("user", "user@example.com", "Test", "User", "User123!", "User");

        // ----------------------------------------
        // They all have the same password "User123!".
        // ----------------------------------------
        await SeedUserAsync("a_weston", "weston22@example.net", "Ayla", "Weston", "User123!", "User");
        await SeedUserAsync("AntoniettaMcCullough", "nova.mueller@example.com", "Antonietta", "McCullough", "User123!", "User");
        await SeedUserAsync("samirl", "amos13@example.net", "Samir", "Lemke", "User123!", "User");
        await SeedUserAsync("nikolas123", "johns.nikolas@example.com", "John", "Nikolas", "User123!", "User");
        await SeedUserAsync("lisette.reichel", "lisette.reichel@example.net", "Reichel", "Lisette", "User123!", "User");
        await SeedUserAsync("paolo_leuschke", "beulah92@example.org", "Paolo", "Leuschke", "User123!", "User");
        await SeedUserAsync("niknak_of", "niknak@example.com", "Nicolas", "Nak", "User123!", "User");
    }

    private async Task SeedUserAsync(string username, string email, string name, string surname, string password, string role)
    {
        // Existence is decided by email alone, so an account whose username is taken but whose
        // email is new still reaches CreateAsync, and a failure there throws below.
        var existingUser = await _userManager.FindByEmailAsync(email);
        if (existingUser != null) return;

        // Every seeded user gets the same photo URL and is marked email-confirmed, with Created
        // taken from the UTC clock.
        var user = new User
        {
            UserName = username,
            Email = email,
            Name = name,
            Surname = surname,
            EmailConfirmed = true,
            Created = DateTime.UtcNow,

            // Profile picture URL from Pexels
            Photo = "https://images.pexels.com/photos/1343537/pexels-photo-1343537.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1"
        };

        // Create the user with the given password
        var result = await _userManager.CreateAsync(user, password);
        // The role is added only after creation succeeds. A failure joins the Identity error
        // descriptions with ", " and throws, which stops SeedAsync before the remaining accounts.
        // Users created before the failure stay in place, and the email check skips them on the
        // next run.
        if (result.Succeeded)
        {
            // Add the user to the specified role
            await _userManager.AddToRoleAsync(user, role);
        }
        else
        {
            // Throw an exception if user creation fails
            throw new Exception($"Could not create user {email}: {string.Join(", ", result.Errors.Select(e => e.Description))}");
        }
    }
}
