/*
 * Holds fixed Telegram alert settings: a queue capacity of 128, a 200 ms delay between sends and a
 * 2 s delay after a send failure.
 */
namespace Dalnotor.Common.Infrastructure.Alerts;

internal static class TelegramAlertsConstants
{
    public const int QueueCapacity = 128;
    public static readonly TimeSpan DelayBetweenSends = TimeSpan.FromMilliseconds(200);
    public static readonly TimeSpan DelayOnSendFailure = TimeSpan.FromSeconds(2);
}
