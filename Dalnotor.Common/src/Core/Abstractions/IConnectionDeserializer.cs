/*
 * Converts one kind of game server remote connection to and from a string. ConnectionType names
 * the kind handled, and Deserialize reports its outcome as a Result rather than a bare connection.
 */
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.Results;

namespace Dalnotor.Common.Core.Abstractions;

/// <summary>
/// Позволяет реализовывать сериализацию/десериализацию конкретной реализации IGameServerRemoteConnection
/// </summary>
public interface IConnectionDeserializer<out TEnum> where TEnum : struct, Enum
{
    TEnum ConnectionType { get; }

    string Serialize(IGameServerRemoteConnection connection);

    Result<IGameServerRemoteConnection> Deserialize(string connectionJson);
}
