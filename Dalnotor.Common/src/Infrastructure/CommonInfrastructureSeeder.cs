/*
 * Makes sure the Admin and User roles exist through the Identity role manager, creating only the
 * missing ones, so repeated runs at startup leave existing roles untouched.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Dalnotor.Common.Core;
using Dalnotor.Common.Infrastructure.Persistence.Identity;

namespace Dalnotor.Common.Infrastructure;

public static class CommonInfrastructureSeeder
{
    public static async Task SeedRolesAsync(RoleManager<ApplicationRole> roleManager, CancellationToken cancellationToken = default)
    {
        foreach (var roleName in new[] { CommonCoreConstants.UserRoles.Admin, CommonCoreConstants.UserRoles.User })
        {
            // Cancellation is checked only between roles; the token is not passed to the role
            // manager calls.
            cancellationToken.ThrowIfCancellationRequested();
            if (await roleManager.RoleExistsAsync(roleName))
            {
                continue;
            }

            var result = await roleManager.CreateAsync(new ApplicationRole { Name = roleName });
            // A failed create throws with the role name and every error description joined by ";
            // ", which stops any remaining roles from being created.
            if (!result.Succeeded)
            {
                throw new InvalidOperationException($"Не удалось создать роль {roleName}: {string.Join("; ", result.Errors.Select(e => e.Description))}");
            }
        }
    }
}
