/*
 * Maps payment orders to payment_orders after the shared base mapping. It links each order
 * one-to-one to an invoice and optionally many-to-one to an entitlement, and Restrict prevents
 * cascading deletes on both links.
 */
namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Payment;

using Core.Aggregates;
using Core.Aggregates.PaymentOrder;
using Core.Enums;
using Core.ValueObjects;
using Extensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ValueConverters;
using Base;

internal sealed class PaymentOrderAggregateConfiguration : EntityBaseConfiguration<PaymentOrderAggregate, PaymentOrderId>
{
    public override void Configure(EntityTypeBuilder<PaymentOrderAggregate> builder)
    {
        base.Configure(builder);
        builder.ToTable("payment_orders");

        builder.Property(e => e.UserId).HasColumnType("uuid").HasConversion<ValueObjectConverter<UserId, Guid>>().IsRequired();
        // EntitlementId has no IsRequired, so an order may exist without an entitlement.
        builder.Property(e => e.EntitlementId).HasColumnType("uuid").HasConversion<ValueObjectConverter<EntitlementId, Guid>>();
        // Writing stores e.Value. Reading passes the decimal back as e => e, which compiles only
        // because decimal converts implicitly to the Amount property's type.
        builder.Property(e => e.Amount).HasColumnType("numeric(10,2)").HasConversion<decimal>(e => e.Value, e => e).IsRequired();
        builder.Property(e => e.Status).HasColumnType("text").HasEnumConversion().IsRequired();

        //Invoice
        builder.HasOne(e => e.Invoice)
            .WithOne()
            .HasForeignKey<PaymentInvoiceEntity>(e => e.OrderId)
            .IsRequired()
            .OnDelete(DeleteBehavior.Restrict);

        builder.Property(e => e.Error).HasColumnType("text");

        //Entitlement
        builder.HasOne<EntitlementEntity>()
            .WithMany()
            .HasForeignKey(e => e.EntitlementId)
            .OnDelete(DeleteBehavior.Restrict);

        // This sets only the column type again, so the converter configured earlier for
        // EntitlementId stays in effect.
        builder.Property(e => e.EntitlementId).HasColumnType("uuid");
    }
}
