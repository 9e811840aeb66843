/*
 * Models a game server with a name, a version and a list of remote connections, each wrapped in an
 * entity that records its kind. Callers add, replace or remove connections by kind and read one
 * back by payload type.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.GameServers;

public sealed class GameServerAggregate : Aggregate<GameServerId>, IHasOptimisticConcurrency
{
    public string Name    { get; private set; }
    public string Version { get; private set; }

    /// <summary>
    /// Single throws when no connection payload is of type T, or when more than one is.
    /// </summary>
    public T GetRequiredConnection<T>() where T : IGameServerRemoteConnection =>
        Connections
           .Select(connection => connection.PayloadRequired)
           .OfType<T>()
           .Single();

    public uint                                  RowVersion  { get; private set; }
    public ICollection<GameServerRemoteConnectionEntity> Connections { get; private init; } = new List<GameServerRemoteConnectionEntity>();

    private GameServerAggregate()
    {
    }

    public GameServerAggregate(string name, string version)
    {
        Name    = name;
        Version = version;
    }

    public GameServerAggregate(string name, string version,
                               IReadOnlyCollection<IGameServerRemoteConnection> connections)
        : this(name, version)
    {
        // Wrapping each connection sets its kind, so an unsupported connection type throws here.
        Connections = connections.Select(c => new GameServerRemoteConnectionEntity(c)).ToList();
    }

    public void AddConnection(IGameServerRemoteConnection connection)
    {
        Connections.Add(new GameServerRemoteConnectionEntity(connection));
    }

    public void Update(string name, string version)
    {
        Name    = name;
        Version = version;
    }

    public void UpdateConnection(GameServerRemoteConnectionType type, IGameServerRemoteConnection connection)
    {
        // Throws if no connection of this kind exists or if more than one does; the entity then
        // checks that the new payload has the same kind.
        var entity = Connections.Single(entity => entity.Type == type);

        entity.SetPayload(connection);
    }

    public void RemoveConnection(GameServerRemoteConnectionType type)
    {
        // A missing kind is ignored, but two connections of the same kind still make
        // SingleOrDefault throw.
        var entity = Connections.SingleOrDefault(entity => entity.Type == type);

        if (entity == null)
        {
            return;
        }

        Connections.Remove(entity);
    }
}
