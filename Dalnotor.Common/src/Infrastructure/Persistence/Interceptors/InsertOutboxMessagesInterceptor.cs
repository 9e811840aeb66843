/*
 * Before each async save, collects the uncommitted domain events of every tracked aggregate. It
 * adds one outbox message per event to the same context, so the messages are written in the same
 * SaveChanges call as the aggregate changes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates;

namespace Dalnotor.Common.Infrastructure.Persistence.Interceptors;

internal sealed class InsertOutboxMessagesInterceptor : SaveChangesInterceptor
{
    public override ValueTask<InterceptionResult<int>> SavingChangesAsync(
        DbContextEventData eventData,
        InterceptionResult<int> result,
        CancellationToken cancellationToken = default)
    {
        if (eventData.Context is not null)
            InsertOutboxMessages(eventData.Context);

        return base.SavingChangesAsync(eventData, result, cancellationToken);
    }

    private static void InsertOutboxMessages(DbContext context)
    {
        var aggregates = context.ChangeTracker
            .Entries<IAggregate>()
            .Select(entry => entry.Entity);

        // ToArray materializes the messages before AddRange, so the tracker is not being
        // enumerated while new entries are added to it.
        var outboxMessages = aggregates
            .SelectMany(entity => entity.GetUncommittedEvents())
            .Select(domainEvent => new OutboxMessageEntity(domainEvent))
            .ToArray();

        context.Set<OutboxMessageEntity>().AddRange(outboxMessages);
    } 
}
