/*
 * Maps key-value entities to the "key_values" table, storing the key as required text and using a
 * unique index so that no two rows share a key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalnotor.Common.Core.Aggregates;
using Dalnotor.Common.Core.ValueObjects;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Base;

namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations;

internal sealed class KeyValueEntityConfiguration : EntityBaseConfiguration<KeyValueEntity, KeyValueId>
{
    public override void Configure(EntityTypeBuilder<KeyValueEntity> builder)
    {
        base.Configure(builder);
        
        builder.ToTable("key_values");

        builder.Property(e => e.Key)
            .HasColumnType("text")
            .IsRequired();

        // Because the index is unique, saving a second row with an existing key fails at the
        // database.
        builder.HasIndex(e => e.Key)
            .IsUnique();
    }
}
