/*
 * Asynchronously checks whether a named player is online on a given game server.
 */
namespace Dalnotor.Common.Core.Abstractions;

public interface IGameServersOnlinePlayersLookup
{
    Task<bool> IsPlayerOnlineAsync(Guid gameServerId, string userName, CancellationToken cancellationToken = default);
}
