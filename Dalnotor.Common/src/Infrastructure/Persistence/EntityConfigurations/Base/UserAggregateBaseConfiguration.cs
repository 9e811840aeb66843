/*
 * Maps user aggregates to the users table on top of the shared base mapping.
 */
namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Base;

using Core.Aggregates.User;
using Core.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

public abstract class UserAggregateBaseConfiguration<TUser> : EntityBaseConfiguration<TUser, UserId>
    where TUser : UserAggregateBase
{
    public override void Configure(EntityTypeBuilder<TUser> builder)
    {
        base.Configure(builder);
        // The Subscription link is one-to-one, keyed by UserSubscriptionEntity.UserId. Restrict
        // blocks deleting a user while its subscription row still exists.
        builder.ToTable("users");

        // One-to-one relationship with Subscription
        builder.HasOne(e => e.Subscription)
            .WithOne()
            .HasForeignKey<UserSubscriptionEntity>(e => e.UserId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
