using System.Collections.Generic;
using System.Linq;

namespace Dalnotor.Common.Core.GameServers;

/// <summary>
/// Снимок общего онлайна по всем игровым серверам проекта.
/// </summary>
/// <param name="Servers">Статусы по отдельным серверам.</param>
/// <param name="TotalCurrentOnline">Суммарный текущий онлайн.</param>
/// <param name="TotalMaxOnline">Суммарный максимальный онлайн.</param>
public sealed record GameServersOnlineSnapshot(
    IReadOnlyCollection<GameServerOnlineStatus> Servers,
    int TotalCurrentOnline,
    int TotalMaxOnline)
{
    /// <summary>
    /// Пустой снимок онлайна для случаев, когда нет зарегистрированных серверов.
    /// </summary>
    public static GameServersOnlineSnapshot Empty { get; } = new([], 0, 0);

    /// <summary>
    /// Строит итоговый снимок по списку серверов с подсчетом суммарных показателей.
    /// </summary>
    /// <param name="servers">Статусы игровых серверов, из которых нужно собрать итог по проекту.</param>
    /// <returns>Снимок общего онлайна по всем переданным серверам.</returns>
    public static GameServersOnlineSnapshot FromServers(IReadOnlyCollection<GameServerOnlineStatus> servers)
    {
        // Sums over an empty collection are 0, so an empty list gives the same totals as Empty.
        // Enumerable.Sum on int is checked and throws OverflowException if a total exceeds
        // int.MaxValue.
        var totalCurrentOnline = servers.Sum(server => server.CurrentOnline);
        var totalMaxOnline = servers.Sum(server => server.MaxOnline);

        return new GameServersOnlineSnapshot(servers, totalCurrentOnline, totalMaxOnline);
    }
}
