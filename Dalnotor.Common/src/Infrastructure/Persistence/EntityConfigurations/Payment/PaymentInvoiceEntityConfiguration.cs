/*
 * Maps payment invoices to payment_invoices after the shared base mapping, converting typed ids
 * and enums to their stored forms.
 */
namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Payment;

using Core.Aggregates.PaymentOrder;
using Core.Enums;
using Core.ValueObjects;
using Extensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ValueConverters;
using Base;

internal sealed class PaymentInvoiceEntityConfiguration : EntityBaseConfiguration<PaymentInvoiceEntity, PaymentInvoiceId>
{
    public override void Configure(EntityTypeBuilder<PaymentInvoiceEntity> builder)
    {
        base.Configure(builder);
        builder.ToTable("payment_invoices");

        builder.Property(e => e.OrderId).HasColumnType("uuid").HasConversion<ValueObjectConverter<PaymentOrderId, Guid>>().IsRequired();
        // numeric(10,2) keeps two decimal places within ten digits, so the largest storable amount
        // is 99,999,999.99.
        builder.Property(e => e.Amount).HasColumnType("numeric(10,2)").IsRequired();
        // The aggregator's invoice id is stored as text through a string converter. The unique
        // index below stops two rows from sharing one external id.
        builder.Property(e => e.InvoiceId).HasColumnType("text").HasConversion<ValueObjectConverter<AggregatorInvoiceId, string>>().IsRequired();
        builder.Property(e => e.Aggregator).HasColumnType("text").HasEnumConversion().IsRequired();
        builder.Property(e => e.Status).HasColumnType("text").HasEnumConversion().IsRequired();
        // Error and PaidAmount are left nullable.
        builder.Property(e => e.Error).HasColumnType("text");
        builder.Property(e => e.PaidAmount).HasColumnType("numeric(10,2)");

        //Index
        builder.HasIndex(e => e.InvoiceId).IsUnique();
        // Making OrderId unique is what enforces, at the database level, the one-to-one invoice
        // link that the order configuration declares.
        builder.HasIndex(e => e.OrderId).IsUnique();
    }
}
