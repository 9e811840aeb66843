/*
 * Maps user subscriptions to user_subscriptions after the shared base mapping and adds a
 * non-unique index on ExpiredAt.
 */
namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.User;

using Core.Aggregates.User;
using Core.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ValueConverters;
using Base;

internal sealed class UserSubscriptionEntityConfiguration : EntityBaseConfiguration<UserSubscriptionEntity, UserSubscriptionId>
{
    public override void Configure(EntityTypeBuilder<UserSubscriptionEntity> builder)
    {
        base.Configure(builder);
        builder.ToTable("user_subscriptions");

        // UserId is the foreign key for the user's one-to-one Subscription, so it needs its own
        // UserId-to-Guid converter.
        builder.Property(e => e.UserId).HasColumnType("uuid").HasConversion<ValueObjectConverter<UserId, Guid>>().IsRequired();
        // ExpiredAt is required, so every subscription row must carry an expiry time.
        builder.Property(e => e.ExpiredAt).HasColumnType("timestamptz").IsRequired();

        //Index
        builder.HasIndex(e => e.ExpiredAt);
    }
}
