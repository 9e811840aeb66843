/*
 * Wraps one game server connection payload and fixes its kind, Rcon or Query, from the payload's
 * interface at creation; later payload swaps must keep that kind.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.GameServers;

public sealed class GameServerRemoteConnectionEntity : AuditableEntityBase<GameServerRemoteConnectionId>, IHasPayloadRequired<IGameServerRemoteConnection>
{
    public GameServerId                   GameServerId { get; init; }
    public GameServerRemoteConnectionType Type         { get; init; }

    public IGameServerRemoteConnection PayloadRequired { get; private set; }

    private GameServerRemoteConnectionEntity()
    {
    }

    public GameServerRemoteConnectionEntity(IGameServerRemoteConnection connection)
    {
        PayloadRequired = connection;
        // Arms are tried in order, so a payload implementing both interfaces counts as Rcon; any
        // other payload throws ArgumentOutOfRangeException.
        Type = connection switch
        {
            IGameServerRemoteConnectionRcon => GameServerRemoteConnectionType.Rcon,
            IGameServerRemoteConnectionQuery => GameServerRemoteConnectionType.Query,
            _ => throw new ArgumentOutOfRangeException(nameof(connection), connection, null)
        };
    }

    public void SetPayload(IGameServerRemoteConnection connection)
    {
        var type = connection switch
        {
            IGameServerRemoteConnectionRcon => GameServerRemoteConnectionType.Rcon,
            IGameServerRemoteConnectionQuery => GameServerRemoteConnectionType.Query,
            _ => throw new ArgumentOutOfRangeException(nameof(connection), connection, null)
        };

        // Replacing an Rcon payload with a Query one, or the reverse, throws
        // InvalidOperationException and leaves the current payload in place.
        if (Type != type)
        {
            throw new InvalidOperationException("Нельзя заменить пэйлоад подключения другим типом");
        }

        PayloadRequired = connection;
    }
}
