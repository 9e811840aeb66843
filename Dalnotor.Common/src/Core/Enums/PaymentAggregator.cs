/*
 * Supported payment aggregators, with None as the zero default value.
 */
namespace Dalnotor.Common.Core.Enums;

public enum PaymentAggregator
{
    None = 0,

    Yoomoney = 1,

    Robokassa = 2,

    Heleket = 3
}
