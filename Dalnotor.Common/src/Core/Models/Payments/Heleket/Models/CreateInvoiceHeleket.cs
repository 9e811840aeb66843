/*
 * Carries the order id, payer email and decimal amount for creating a Heleket invoice.
 */
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Models.Payments.Heleket.Models;

public sealed record CreateInvoiceHeleket(PaymentOrderId OrderId, AppEmail PayerEmail, decimal Amount);
