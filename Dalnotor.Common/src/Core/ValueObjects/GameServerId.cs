/*
 * Wraps a non-empty Guid as a game server identifier. Create checks a given value, while CreateNew
 * makes a fresh one.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.SourceGenerators.Attributes;

using Newtonsoft.Json;

namespace Dalnotor.Common.Core.ValueObjects;

[ValueObject(typeof(Guid))]
public readonly partial struct GameServerId : IValueObject<GameServerId, Guid>
{
    [JsonConstructor]
    private GameServerId(Guid value)
    {
        Value = value;
    }

    public static GameServerId Create(Guid value)
    {
        if (value == Guid.Empty)
        {
            throw new ArgumentException("Value cannot be Guid.Empty.", nameof(value));
        }

        return new GameServerId(value);
    }

    /// <summary>
    /// A version 7 Guid begins with a timestamp, so new ids are roughly time-ordered and never
    /// Guid.Empty.
    /// </summary>
    public static GameServerId CreateNew() => new GameServerId(Guid.CreateVersion7());
}
