/*
 * Purchasable entitlement with a name and a coin price. GetSubscription returns true with a
 * non-null subscription when the entitlement grants one.
 */
using System.Diagnostics.CodeAnalysis;
using Dalnotor.Common.Core.Aggregates.User.Subscriptions;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.Base.Entitlements;

public interface IEntitlement : IPayload
{
    string Name { get; }

    Coin Price { get; }

    bool GetSubscription([NotNullWhen(true)] out ISubscription? subscription);
}
