/*
 * Reads the online status of one game server aggregate. Each implementation declares through
 * ConnectionType which remote connection kind, Rcon or Query, it uses.
 */
using Dalnotor.Common.Core.Aggregates.GameServers;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.GameServers;

namespace Dalnotor.Common.Core.Abstractions;

public interface IGameServerOnlineStatusReader
{
    GameServerRemoteConnectionType ConnectionType { get; }

    /// <summary>
    /// Возвращает статус онлайна сервера
    /// </summary>
    Task<GameServerOnlineStatus> GetOnlineStatusAsync(
        GameServerAggregate server,
        CancellationToken cancellationToken);
}
