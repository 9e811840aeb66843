/*
 * An entitlement that carries a subscription; GetSubscription follows the Try pattern, returning
 * true with the subscription only when it is not null.
 */
using System.Diagnostics.CodeAnalysis;
using Dalnotor.Common.Core.Aggregates.User.Subscriptions;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.Base.Entitlements;

public record EntitlementSubscription(string Name, Coin Price, ISubscription Subscription) : IEntitlement
{
    public bool GetSubscription([NotNullWhen(true)] out ISubscription? subscription)
    {
        subscription = Subscription;

        return subscription != null;
    }
}
