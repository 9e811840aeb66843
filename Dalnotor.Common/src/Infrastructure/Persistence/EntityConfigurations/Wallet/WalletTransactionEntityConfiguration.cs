/*
 * Maps wallet transactions to the "wallet_transactions" table. The wallet id and the optional
 * entitlement id are converted from value objects to uuid, the type is stored as text and the
 * amount as a numeric with two decimals. Deleting an entitlement is restricted while transactions
 * reference it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalnotor.Common.Core.Aggregates;
using Dalnotor.Common.Core.Aggregates.Wallet;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.ValueObjects;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Base;
using Dalnotor.Common.Infrastructure.Persistence.Extensions;
using Dalnotor.Common.Infrastructure.Persistence.ValueConverters;

namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Wallet;

internal sealed class WalletTransactionEntityConfiguration : EntityBaseConfiguration<WalletTransactionEntity, WalletTransactionId>
{
    public override void Configure(EntityTypeBuilder<WalletTransactionEntity> builder)
    {
        base.Configure(builder);
        
        builder.ToTable("wallet_transactions");

        builder.Property(e => e.WalletId)
            .HasColumnType("uuid")
            .HasConversion<ValueObjectConverter<WalletId, Guid>>()
            .IsRequired();
        
        // IsRequired is not set, so a transaction may have no entitlement, and the foreign key
        // below then stays empty.
        builder.Property(e => e.EntitlementId)
            .HasColumnType("uuid")
            .HasConversion<ValueObjectConverter<EntitlementId, Guid>>();

        builder.Property(e => e.Type)
            .HasColumnType("text")
            .HasEnumConversion()
            .IsRequired();
        
        // numeric(10,2) holds up to 8 digits before the point, for example 12345678.99, and the
        // conversion stores the amount's underlying value.
        builder.Property(e => e.Amount)
            .HasColumnType("numeric(10,2)")
            .HasConversion(e => e.Value, e => e)
            .IsRequired();
        
        builder.HasOne<EntitlementEntity>() // don't specify navigation
            .WithMany()
            .HasForeignKey(e => e.EntitlementId)
            .OnDelete(DeleteBehavior.Restrict);
        
        builder.Property(e => e.EntitlementId)
            .HasColumnType("uuid");
        
        // Speeds up loading a wallet's transactions by wallet id.
        builder.HasIndex(e => e.WalletId);
    }
}
