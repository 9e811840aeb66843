/*
 * Pairs an order's Guid with a string invoice identifier.
 */
namespace Dalnotor.Common.Core.ValueObjects;

public readonly record struct OrderInvoice(
    Guid OrderId,
    string InvoiceId);
