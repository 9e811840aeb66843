/*
 * Minimal record implementations of the library's payload interfaces, used by the tests as the
 * data stored in subscriptions, entitlements, game server connections and key-value rows, plus a
 * builder for test principals. Records compare by value, which the persistence tests rely on when
 * they compare a loaded payload with the one saved.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Claims;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Aggregates.Base.Entitlements;
using Dalnotor.Common.Core.Aggregates.User.Subscriptions;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Tests;

/// <summary>
/// The concrete payloads a caller supplies.
/// </summary>
public sealed record TestSubscription(int Level, string Role, TimeSpan Duration) : ISubscription;

public sealed record TestReward(string Name, Coin Price) : IEntitlement
{
    /// <summary>
    /// Always false, so a reward entitlement never carries a subscription.
    /// </summary>
    public bool GetSubscription([NotNullWhen(true)] out ISubscription? subscription)
    {
        subscription = null;
        return false;
    }
}

public sealed record TestRcon(string Host, int Port, string Password) : IGameServerRemoteConnectionRcon;

public sealed record TestQuery(string Host, int Port) : IGameServerRemoteConnectionQuery;

public sealed record TestKeyValue(string Text) : IKeyValuePayload;

internal static class TestPrincipals
{
    /// <summary>
    /// Each call gets a new NameIdentifier, so two principals with the same name are different
    /// users; the non-empty authentication type "test" makes the identity authenticated, and each
    /// role becomes a Role claim.
    /// </summary>
    public static ClaimsPrincipal Internal(string name, params string[] roles) => new(new ClaimsIdentity(
        [
            new Claim(ClaimTypes.NameIdentifier, Guid.CreateVersion7().ToString()),
            new Claim(ClaimTypes.Name, name),
            new Claim(ClaimTypes.Email, $"{name}@example.test"),
            .. roles.Select(r => new Claim(ClaimTypes.Role, r))
        ],
        "test"));
}
