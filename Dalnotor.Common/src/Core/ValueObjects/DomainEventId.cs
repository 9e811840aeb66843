/*
 * Wraps a non-empty Guid as a domain event identifier. Create checks a given value, while
 * CreateNew makes a fresh one.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.SourceGenerators.Attributes;

using Newtonsoft.Json;

namespace Dalnotor.Common.Core.ValueObjects;

[ValueObject(typeof(Guid))]
public readonly partial struct DomainEventId : IValueObject<DomainEventId, Guid>
{
    [JsonConstructor]
    private DomainEventId(Guid value)
    {
        Value = value;
    }

    public static DomainEventId Create(Guid value)
    {
        if (value == Guid.Empty)
        {
            throw new ArgumentException("Value cannot be Guid.Empty.", nameof(value));
        }

        return new DomainEventId(value);
    }

    /// <summary>
    /// Version 7 Guids start with a timestamp, so new ids sort roughly by creation time and are
    /// never Guid.Empty.
    /// </summary>
    public static DomainEventId CreateNew() => new DomainEventId(Guid.CreateVersion7());
}
