/*
 * Declares source-generated warning log methods used by TelegramAlertQueue when an alert is
 * dropped instead of queued.
 */
using Microsoft.Extensions.Logging;

namespace Dalnotor.Common.Infrastructure.Alerts;

internal static partial class TelegramAlertQueueLog
{
    /// <summary>
    /// Logged when the bounded queue has no room; the alert is skipped rather than waited on.
    /// </summary>
    [LoggerMessage(EventId = 1, Level = LogLevel.Warning, Message =
        "Telegram alert queue is full (capacity {Capacity}). Skipping alert for entity {EntityId}, title '{Title}'.")]
    public static partial void QueueFullSkipping(this ILogger<TelegramAlertQueue> logger, int capacity, string entityId, string title);

    /// <summary>
    /// Logged when Telegram settings are missing, so the alert is dropped.
    /// </summary>
    [LoggerMessage(EventId = 2, Level = LogLevel.Warning, Message =
        "Telegram alert пропущен: CommonOptions.Infrastructure.Telegram не задан. Entity {EntityId}, title '{Title}'.")]
    public static partial void TelegramNotConfiguredSkipping(this ILogger<TelegramAlertQueue> logger, string entityId, string title);
}
