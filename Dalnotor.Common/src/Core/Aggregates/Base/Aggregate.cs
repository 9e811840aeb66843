/*
 * Base for aggregates that queue domain events until a caller drains them.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.Base;

public abstract class Aggregate<TValueObjectId> : AuditableEntityBase<TValueObjectId>, IAggregate
    where TValueObjectId : struct, IValueObject<TValueObjectId, Guid>
{
    /// <summary>
    /// Copies and then clears the queue, so a second call returns an empty array until AddEvent
    /// runs again.
    /// </summary>
    public IReadOnlyCollection<IDomainEvent> GetUncommittedEvents()
    {
        var events = UncommittedEvents.ToArray();

        UncommittedEvents.Clear();

        return events;
    }

    protected void AddEvent(IDomainEvent @event)
    {
        UncommittedEvents.Add(@event);
    }

    private HashSet<IDomainEvent> UncommittedEvents { get; } = new();
}
