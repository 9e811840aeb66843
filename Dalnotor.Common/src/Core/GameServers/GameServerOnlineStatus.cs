namespace Dalnotor.Common.Core.GameServers;

// Снимок онлайна сервера: текущий счёт, лимит и никнеймы присутствующих игроков.
public sealed record GameServerOnlineStatus(
	Guid GameServerId,
	string GameServerName,
	int CurrentOnline,
	int MaxOnline,
	IReadOnlyCollection<string> PlayersOnline,
	bool IsReachable);
