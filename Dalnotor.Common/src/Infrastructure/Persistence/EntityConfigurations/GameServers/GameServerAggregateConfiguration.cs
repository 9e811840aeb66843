/*
 * Maps GameServerAggregate to game_servers after the shared base mapping.
 */
namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.GameServers;

using Core.Aggregates.GameServers;
using Core.ValueObjects;
using Extensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Base;

internal sealed class GameServerAggregateConfiguration : EntityBaseConfiguration<GameServerAggregate, GameServerId>
{
    public override void Configure(EntityTypeBuilder<GameServerAggregate> builder)
    {
        base.Configure(builder);
        builder.ToTable("game_servers");

        // Each entry in Connections belongs to one server through its GameServerId. WithOne() is
        // empty, so a connection has no navigation back to its server.
        builder.HasMany(e => e.Connections)
            .WithOne()
            .HasForeignKey(e => e.GameServerId);
    }
}
