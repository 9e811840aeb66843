/*
 * Subscription payload described by a level, a granted role name and a duration.
 */
using Dalnotor.Common.Core.Aggregates.Base;

namespace Dalnotor.Common.Core.Aggregates.User.Subscriptions;

public interface ISubscription : IPayload
{
    int Level { get; }
    string Role { get; }
    TimeSpan Duration { get; }
}
