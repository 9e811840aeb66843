/*
 * Declares payment operations: creating a payment for a user and amount, listing payments to
 * capture, and capturing them by id.
 */
using Dalnotor.Common.Core.Models.Payments.Yoomoney.Models;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Models.Payments.Yoomoney;

public interface IPaymentClientYoomoney
{
    Task<CreatePaymentResult> CreatePaymentAsync(Username username, decimal amount);
    Task<IReadOnlyCollection<PaymentInternal>> FetchPaymentsForCaptureAsync();
    /// <summary>
    /// The params collection accepts ids one by one or as a single sequence.
    /// </summary>
    Task CapturePaymentsAsync(params IEnumerable<string> paymentIds);
}
