/*
 * Models one payment invoice issued through an aggregator: its amount, currency, pay URL, expiry
 * and a status that starts at Pending and moves to Succeeded or Failed. After construction, only
 * SetSuccess and SetError change its state, and Succeeded is final for both.
 */
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.PaymentOrder;

public sealed class PaymentInvoiceEntity : EntityBase<PaymentInvoiceId>
{
  public AggregatorInvoiceId InvoiceId { get; private init; }
  public PaymentOrderId OrderId { get; private set; }
  public string PayUrl { get; private init; }
  public decimal Amount { get; private init; }
  public string Currency { get; private init; }
  public decimal? PaidAmount { get; private set; }
  public PaymentAggregator Aggregator { get; private init; }
  public InvoiceStatus Status { get; private set; }
  public DateTime ExpiredAt { get; private init; }
  public string? Error { get; private set; }

  private PaymentInvoiceEntity() { }

  public PaymentInvoiceEntity(
          AggregatorInvoiceId invoiceId,
          PaymentAggregator aggregator,
          decimal amount,
          string currency,
          DateTime expiredAt,
          string payUrl)
  {
    this.InvoiceId = invoiceId;
    this.Amount = amount;
    this.Currency = currency;
    this.Aggregator = aggregator;
    this.Status = InvoiceStatus.Pending;
    this.ExpiredAt = expiredAt;
    this.PayUrl = payUrl;
  }

  /// <summary>
  /// Same as the other constructor, except that it takes the starting status instead of defaulting
  /// to Pending.
  /// </summary>
  public PaymentInvoiceEntity(AggregatorInvoiceId invoiceId,
        PaymentAggregator aggregator,
        decimal amount,
        string currency,
        DateTime expiredAt,
        string payUrl,
        InvoiceStatus status)
  {
    this.InvoiceId = invoiceId;
    this.Amount = amount;
    this.Currency = currency;
    this.Aggregator = aggregator;
    this.Status = status;
    this.ExpiredAt = expiredAt;
    this.PayUrl = payUrl;
  }

  /// <summary>
  /// Repeat calls do nothing: SetSuccess(100) then SetSuccess(90) keeps PaidAmount at 100. A Failed
  /// invoice can still become Succeeded.
  /// </summary>
  public void SetSuccess(decimal paidAmount)
  {
    if (this.Status == InvoiceStatus.Succeeded)
    {
      return;
    }

    this.PaidAmount = paidAmount;
    this.Status = InvoiceStatus.Succeeded;
  }

  /// <summary>
  /// Throws once the invoice has Succeeded; from Pending or Failed it sets Failed and overwrites
  /// any earlier Error.
  /// </summary>
  public void SetError(string error)
  {
    if (this.Status == InvoiceStatus.Succeeded)
    {
      throw new InvalidOperationException("Нельзя добавить ошибку к завершенному инвойсу");
    }

    this.Status = InvoiceStatus.Failed;
    this.Error = error;
  }
}
