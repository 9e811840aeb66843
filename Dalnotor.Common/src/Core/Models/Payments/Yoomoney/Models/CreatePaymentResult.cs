// ReSharper disable InconsistentNaming

namespace Dalnotor.Common.Core.Models.Payments.Yoomoney.Models;

/// <summary>
/// Результат создания платежа
/// </summary>
/// <param name="PaymentId">ID платежа</param>
/// <param name="ConfirmationUrl">URL страницы с данными для перехода и совершения платежа</param>
public readonly record struct CreatePaymentResult(string PaymentId, Uri ConfirmationUrl);
