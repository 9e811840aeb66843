/*
 * Maps outbox messages to the "outbox_messages" table. The status goes through the enum conversion
 * extension, processing and retry times are stored as timestamptz, and the attempt counter
 * defaults to 0. Two partial indexes support looking up unfinished messages and failed messages
 * that are due for retry.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalnotor.Common.Core.Aggregates;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.ValueObjects;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Base;
using Dalnotor.Common.Infrastructure.Persistence.Extensions;

namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations;

internal sealed class OutboxMessageEntityConfiguration : EntityBaseConfiguration<OutboxMessageEntity, DomainEventId>
{
    public override void Configure(EntityTypeBuilder<OutboxMessageEntity> builder)
    {
        base.Configure(builder);
 
        builder.ToTable("outbox_messages");
        
        builder.Property(e => e.Status)
            .HasEnumConversion()
            .IsRequired();
        
        builder.Property(x => x.ProcessedAt)
            .HasColumnType("timestamptz");
        
        builder.Property(x => x.Error)
            .HasColumnType("text");
        
        builder.Property(x => x.AttemptCount)
            .IsRequired()
            .HasDefaultValue(0);
        
        builder.Property(x => x.NextRetryAt)
            .HasColumnType("timestamptz");
        
        // Only rows whose status is not Succeeded are indexed, so processed messages stay out of
        // the index. The filter compares with the enum name because statuses are stored as
        // strings.
        builder.HasIndex(e => e.Status)
            .HasFilter($"\"{nameof(OutboxMessageEntity.Status)}\" <> '{OutboxMessageStatus.Succeeded}'");
        
        // Only Failed rows are indexed, for queries on their next retry time.
        builder.HasIndex(e => e.NextRetryAt) 
            .HasFilter($"\"{nameof(OutboxMessageEntity.Status)}\" = '{OutboxMessageStatus.Failed}'");
    }
}
