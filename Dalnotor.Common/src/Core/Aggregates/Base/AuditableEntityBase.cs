/*
 * Adds audit fields to an entity: the last update time, and who created and last updated it, both
 * optional.
 */
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.Base;

public abstract class AuditableEntityBase<TValueObjectId> : EntityBase<TValueObjectId>, IAuditable
    where TValueObjectId : struct, IValueObject<TValueObjectId, Guid>
{
    public DateTime UpdatedAt { get; init; }
    public string?  CreatedBy { get; init; }
    public string?  UpdatedBy { get; init; }
}
