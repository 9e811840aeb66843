/*
 * Maps the wallet aggregate to the "wallets" table and links it to the user type given as TUser.
 * The user id and balance pass through value conversions, and transactions load through a backing
 * field. Foreign keys tie each wallet to one user and each transaction to its wallet, and both
 * relationships restrict deletes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalnotor.Common.Core.Aggregates.User;
using Dalnotor.Common.Core.Aggregates.Wallet;
using Dalnotor.Common.Core.ValueObjects;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Base;
using Dalnotor.Common.Infrastructure.Persistence.ValueConverters;

namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Wallet;

internal sealed class WalletAggregateConfiguration<TUser>
    : EntityBaseConfiguration<WalletAggregate, WalletId>
    where TUser : UserAggregateBase
{
    public override void Configure(EntityTypeBuilder<WalletAggregate> builder)
    {
        base.Configure(builder);
        
        builder.ToTable("wallets");

        builder.Property(e => e.UserId)
            .HasColumnType("uuid")
            .HasConversion<ValueObjectConverter<UserId, Guid>>()
            .IsRequired();
        
        // EF fills and reads the transaction collection through its backing field instead of the
        // property accessor.
        builder.Metadata
            .FindNavigation(nameof(WalletAggregate.Transactions))!
            .SetPropertyAccessMode(PropertyAccessMode.Field);
        
        builder.Property(e => e.Balance)
            .HasColumnType("numeric(10,2)")
            .HasConversion(e => e.Value, e => e)
            .IsRequired();
        
        // Restrict stops a user who still owns a wallet from being deleted.
        builder.HasOne<TUser>() // don't specify navigation
            .WithMany()
            .HasForeignKey(x => x.UserId)
            .OnDelete(DeleteBehavior.Restrict);
        
        builder.HasMany(e => e.Transactions)
            .WithOne() // don't specify navigation
            .HasForeignKey(e => e.WalletId)
            .OnDelete(DeleteBehavior.Restrict);
        
        // The index is unique, so each user has at most one wallet.
        builder.HasIndex(e => e.UserId)
            .IsUnique();
    }
}
