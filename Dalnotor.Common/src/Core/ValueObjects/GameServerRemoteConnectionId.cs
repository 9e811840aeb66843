/*
 * Wraps a non-empty Guid as the identifier of a game server's remote connection. Create checks a
 * given value, while CreateNew makes a fresh one.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.SourceGenerators.Attributes;

using Newtonsoft.Json;

namespace Dalnotor.Common.Core.ValueObjects;

[ValueObject(typeof(Guid))]
public readonly partial struct GameServerRemoteConnectionId : IValueObject<GameServerRemoteConnectionId, Guid>
{
    /// <summary>
    /// Json.NET uses this private constructor, so deserialized values are not checked for
    /// Guid.Empty.
    /// </summary>
    [JsonConstructor]
    private GameServerRemoteConnectionId(Guid value)
    {
        this.Value = value;
    }

    public static GameServerRemoteConnectionId Create(Guid value)
    {
        if (value == Guid.Empty)
        {
            throw new ArgumentException("Value cannot be Guid.Empty.", nameof(value));
        }

        return new GameServerRemoteConnectionId(value);
    }

    /// <summary>
    /// A version 7 Guid begins with a timestamp, so new ids are roughly time-ordered and never
    /// Guid.Empty.
    /// </summary>
    public static GameServerRemoteConnectionId CreateNew() => new GameServerRemoteConnectionId(Guid.CreateVersion7());
}
