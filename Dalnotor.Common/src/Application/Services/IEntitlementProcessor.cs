/*
 * Applies an entitlement to an identity user for a given outbox message id. Being contravariant, a
 * processor of a base entitlement type also accepts derived ones.
 */
using Dalnotor.Common.Core.Aggregates.Base.Entitlements;
using Dalnotor.Common.Core.ValueObjects;
using Dalnotor.Common.Infrastructure.Persistence.Identity;

namespace Dalnotor.Common.Application.Services;

public interface IEntitlementProcessor<in TEntitlement> where TEntitlement : IEntitlement
{
    Task ProcessAsync(
        ApplicationUser identityUser,
        TEntitlement entitlement,
        DomainEventId outboxMessageId,
        CancellationToken ct);
}
