/*
 * Base record for domain events: its constructor gives each event a new version 7 id, the caller's
 * partition key and the current UTC time.
 */
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Abstractions;

public abstract record DomainEventBase : IDomainEvent
{
    public DomainEventId Id           { get; init; }
    public string        PartitionKey { get; init; }
    public DateTime      OccuredAt    { get; init; }

    protected DomainEventBase(string partitionKey)
    {
        Id = DomainEventId.Create(Guid.CreateVersion7());
        PartitionKey = partitionKey;
        OccuredAt = DateTime.UtcNow;
    }
}
