/*
 * Builds the domain User from a ClaimsPrincipal, and an unauthenticated principal gives null. A
 * principal whose iss claim equals login.yandex.ru becomes an ExternalUser, built from its uid,
 * display_name and email claims and keeping the principal. Any other principal becomes an
 * InternalUser, built from its NameIdentifier, email and role claims.
 */
using System.Security.Claims;
using Dalnotor.Common.Core.Models;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Application.Extensions;

public static class ClaimsPrincipalExtensions
{
    public static User? GetUser(this ClaimsPrincipal principal)
    {
        if (principal.Identity?.IsAuthenticated != true)
        {
            return null;
        }

        return ToUser(principal);
    }

    private static User ToUser(ClaimsPrincipal principal) =>
        principal.FindFirst("iss")?.Value == "login.yandex.ru"
            ? ToYandexExternalUser(principal)
            : ToInternalUser(principal);

    private static User.ExternalUser ToYandexExternalUser(ClaimsPrincipal principal)
    {
        // Required claims use the null-forgiving operator, so a missing uid, display_name, email
        // or iss claim throws NullReferenceException.
        var userId = principal
            .FindFirst("uid")!.Value;

        var displayName = principal
            .FindFirst("display_name")!.Value;

        var email = principal
            .FindFirst(ClaimTypes.Email)!.Value;

        var fullName = principal.FindFirst("name")?.Value;

        var gender = principal.FindFirst(ClaimTypes.Gender)?.Value;

        var iss = principal
            .FindFirst("iss")!.Value;

        return new User.ExternalUser(
            userId,
            Username.Create(displayName),
            AppEmail.Create(email),
            fullName,
            gender,
            iss,
            principal);
    }

    private static User.InternalUser ToInternalUser(ClaimsPrincipal principal)
    {
        // A missing NameIdentifier claim throws NullReferenceException, and a value that is not a
        // GUID makes Guid.Parse below throw FormatException.
        var userId = principal
            .FindFirst(ClaimTypes.NameIdentifier)!.Value;

        var email = principal
            .FindFirst(ClaimTypes.Email)!.Value;

        var fullName = principal.FindFirst("name")?.Value;

        var gender = principal.FindFirst(ClaimTypes.Gender)?.Value;

        // Collects every role claim, and a principal without roles yields an empty array.
        var roles = principal.FindAll(ClaimTypes.Role).Select(r => r.Value).ToArray();

        return new User.InternalUser(
            UserId.Create(Guid.Parse(userId)),
            Username.Create(principal.Identity?.Name ?? email),
            AppEmail.Create(email),
            fullName,
            gender,
            roles);
    }
}
