/*
 * Supplies a snapshot of the game servers' online status, wrapped in a Result that can carry an
 * error instead.
 */
using Dalnotor.Common.Core.GameServers;
using Dalnotor.Common.Core.Results;

namespace Dalnotor.Common.Core.Abstractions;

public interface IGameServersOnlineStatusProvider
{
    /// <summary>
    /// Возвращает статус онлайна серверов
    /// </summary>
    Task<Result<GameServersOnlineSnapshot>> GetOnlineStatusAsync(CancellationToken cancellationToken);
}
