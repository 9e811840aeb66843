/*
 * Hosts the Telegram alert loop as a background service. At startup it checks whether Telegram is
 * configured and, if so, runs a TelegramAlertProcessor resolved from its own service scope until
 * shutdown. On stop it completes the alert queue before the base class cancels and awaits the
 * loop.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Dalnotor.Common.Infrastructure.Alerts;

internal sealed class TelegramAlertsWorker(
    TelegramAlertQueue queue,
    IServiceScopeFactory scopeFactory,
    IOptionsMonitor<CommonOptions> commonOptions,
    ILogger<TelegramAlertsWorker> logger) : BackgroundService
{
    protected override async Task ExecuteAsync(CancellationToken ct)
    {
        // Checked only once at startup; if Telegram is configured later, alerts stay off until the
        // host restarts.
        if (commonOptions.CurrentValue.Infrastructure.Telegram is null)
        {
            logger.TelegramAlertsDisabled();

            return;
        }

        logger.StartHandle();

        // The scope lives until RunAsync returns, so the processor's scoped dependencies stay
        // alive for the whole loop.
        await using AsyncServiceScope scope = scopeFactory.CreateAsyncScope();

        TelegramAlertProcessor processor = scope.ServiceProvider.GetRequiredService<TelegramAlertProcessor>();

        await processor.RunAsync(ct);
    }

    public override Task StopAsync(CancellationToken cancellationToken)
    {
        // Runs before base.StopAsync, which cancels the token passed to ExecuteAsync and waits for
        // it to finish or for the given token.
        queue.Complete();
        logger.StopHandle();

        return base.StopAsync(cancellationToken);
    }
}

internal static partial class TelegramAlertsWorkerLog
{
    /// <summary>
    /// Event ids 1 to 3 are unique only within this worker's logger category.
    /// </summary>
    [LoggerMessage(EventId = 1, Level = LogLevel.Information, Message =
        "Старт TelegramAlertsWorker.")]
    public static partial void StartHandle(this ILogger<TelegramAlertsWorker> logger);

    [LoggerMessage(EventId = 2, Level = LogLevel.Information, Message =
        "Остановка TelegramAlertsWorker.")]
    public static partial void StopHandle(this ILogger<TelegramAlertsWorker> logger);

    [LoggerMessage(EventId = 3, Level = LogLevel.Information, Message =
        "Telegram alerts отключены: CommonOptions.Infrastructure.Telegram не задан.")]
    public static partial void TelegramAlertsDisabled(this ILogger<TelegramAlertsWorker> logger);
}
