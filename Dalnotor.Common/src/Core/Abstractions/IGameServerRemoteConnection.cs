using Dalnotor.Common.Core.Aggregates.Base;

namespace Dalnotor.Common.Core.Abstractions;

/// <summary>
/// Marker of a game server connection payload; its interface below sets the connection type.
/// </summary>
public interface IGameServerRemoteConnection : IPayload
{
}

public interface IGameServerRemoteConnectionRcon : IGameServerRemoteConnection
{
}

public interface IGameServerRemoteConnectionQuery : IGameServerRemoteConnection
{
}
