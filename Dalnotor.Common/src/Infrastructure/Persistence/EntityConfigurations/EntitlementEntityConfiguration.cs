/*
 * Maps entitlement entities to the "entitlements" table, adding a required boolean active flag on
 * top of the shared mappings from the base configuration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalnotor.Common.Core.Aggregates;
using Dalnotor.Common.Core.ValueObjects;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Base;

namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations;

internal sealed class EntitlementEntityConfiguration : EntityBaseConfiguration<EntitlementEntity, EntitlementId>
{
    public override void Configure(EntityTypeBuilder<EntitlementEntity> builder)
    {
        // The base mappings are applied before this type's own table and column settings.
        base.Configure(builder);
        
        builder.ToTable("entitlements");

        builder.Property(e => e.IsActive)
            .HasColumnType("boolean")
            .IsRequired();
    }
}
