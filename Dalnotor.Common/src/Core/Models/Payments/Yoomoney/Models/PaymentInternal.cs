// ReSharper disable InconsistentNaming

namespace Dalnotor.Common.Core.Models.Payments.Yoomoney.Models;

/// <summary>
/// Внутренняя модель платежа
/// </summary>
/// <param name="Id">ID платежа</param>
/// <param name="IsPaid">Обработан ли платеж?</param>
public sealed record PaymentInternal(string Id, bool IsPaid);
