/*
 * Tracks a user's current subscription plan and its expiry. An active plan may only be renewed at
 * the same or a higher level, while an expired plan accepts any level. CanRenewal is the single
 * check behind both Renewal and GetAvailableSubscriptions.
 */
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Aggregates.User.Subscriptions;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.User;
public sealed class UserSubscriptionEntity : AuditableEntityBase<UserSubscriptionId>,
        IHasPayloadRequired<ISubscription>
{
  public UserId UserId { get; init; }
  public DateTime ExpiredAt { get; private set; }
  public ISubscription PayloadRequired { get; private set; } = default!;

  private UserSubscriptionEntity() { }
  public UserSubscriptionEntity(ISubscription subscription)
  {
    this.PayloadRequired = subscription;
    this.ExpiredAt = DateTime.UtcNow.Add(subscription.Duration);
  }

  public IEnumerable<ISubscription> GetAvailableSubscriptions(IEnumerable<ISubscription> subscriptions) =>
        subscriptions.Where(CanRenewal);

  public void Renewal(ISubscription subscription)
  {
    if (!this.CanRenewal(subscription))
      throw new InvalidOperationException("Нельзя уменьшать уровень подписки");

    // A different role replaces the plan and restarts the term from now, so any time left on the
    // old plan is dropped.
    if (this.PayloadRequired.Role != subscription.Role)
    {
      this.PayloadRequired = subscription;
      this.ExpiredAt = DateTime.UtcNow.Add(subscription.Duration);
      return;
    }

    // For the same role, an active plan is extended from its current expiry: 10 days left plus a
    // 30-day duration gives 40 days. An expired plan restarts from now.
    this.ExpiredAt = this.IsExpired() ?
        DateTime.UtcNow.Add(subscription.Duration) :
        this.ExpiredAt.Add(subscription.Duration);
  }

  public bool CanRenewal(ISubscription subscription)
  {
    ArgumentNullException.ThrowIfNull(subscription);
    if (this.IsExpired() || PayloadRequired is null) return true;
    return this.PayloadRequired.Level <= subscription.Level;
  }

  public bool IsExpired() => this.ExpiredAt < DateTime.UtcNow;
}
