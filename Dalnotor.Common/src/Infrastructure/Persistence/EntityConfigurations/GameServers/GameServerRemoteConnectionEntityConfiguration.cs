/*
 * Maps remote connections to their own table after the shared base mapping.
 */
namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.GameServers;

using Core.Aggregates.GameServers;
using Core.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ValueConverters;
using Base;

internal sealed class GameServerRemoteConnectionEntityConfiguration : EntityBaseConfiguration<GameServerRemoteConnectionEntity, GameServerRemoteConnectionId>
{
    public override void Configure(EntityTypeBuilder<GameServerRemoteConnectionEntity> builder)
    {
        base.Configure(builder);
        builder.ToTable("game_server_remote_connections");
        
        // The unique composite index allows at most one connection of each Type per game server.
        builder.HasIndex(e => new { e.GameServerId, e.Type })
            .IsUnique();

        // The base class converts only Id, so this foreign key, used by the server's Connections
        // relationship, needs its own GameServerId-to-Guid converter.
        builder.Property(e => e.GameServerId).HasColumnType("uuid").HasConversion<ValueObjectConverter<GameServerId, Guid>>();
    }
}
