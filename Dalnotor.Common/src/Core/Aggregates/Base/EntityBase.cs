using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.Base;

/// <summary>
/// A new entity gets a version 7 id through its id type's Create; a loaded row keeps its stored id.
/// CreatedAt is only set by derived types or on load.
/// </summary>
public abstract class EntityBase<TValueObjectId> : IEntity
    where TValueObjectId : struct, IValueObject<TValueObjectId, Guid>
{
    public TValueObjectId Id { get; protected init; } = TValueObjectId.Create(Guid.CreateVersion7());
    public DateTime       CreatedAt { get; protected init; }
}
