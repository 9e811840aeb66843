using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.Base;

/// <summary>
/// Id and CreatedAt are only set by derived types or on load.
/// </summary>
public abstract class EntityBase<TValueObjectId> : IEntity
    where TValueObjectId : struct, IValueObject<TValueObjectId, Guid>
{
    public TValueObjectId Id { get; protected init; }
    public DateTime       CreatedAt { get; protected init; }
}
