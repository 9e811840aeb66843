/*
 * Base user aggregate holding at most one subscription. RenewalSubscription creates the
 * subscription entity on first use and otherwise passes the plan to its Renewal, which may throw;
 * ClearSubscription drops it.
 */
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Aggregates.User.Subscriptions;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.User;

public abstract class UserAggregateBase : Aggregate<UserId>
{
  public UserSubscriptionEntity? Subscription { get; private set; }
  protected UserAggregateBase() { }
  public void RenewalSubscription(ISubscription subscription)
  {
    if (this.Subscription is null)
    {
      this.Subscription = new(subscription);
      return;
    }
    this.Subscription.Renewal(subscription);
  }
  public void ClearSubscription() => this.Subscription = null;
}
