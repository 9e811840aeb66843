/*
 * Drains the alert queue one message at a time. Each message is retried until the sender accepts
 * it, and a fixed pause follows before the next read. Processing ends when the token is cancelled,
 * which RunAsync logs and swallows, or when the queue is completed and emptied, which ends the
 * read loop normally.
 */
using Dalnotor.Common.Shared.Enums;

namespace Dalnotor.Common.Infrastructure.Alerts;

internal sealed class TelegramAlertProcessor
{
    private readonly TelegramAlertQueue _queue;
    private readonly ITelegramAlertSender _sender;
    private readonly ILogger<TelegramAlertProcessor> _logger;

    public TelegramAlertProcessor(
        TelegramAlertQueue queue,
        ITelegramAlertSender sender,
        ILogger<TelegramAlertProcessor> logger)
    {
        _queue = queue;
        _sender = sender;
        _logger = logger;
    }
    /// <summary>
    /// Only cancellation of ct is swallowed; an OperationCanceledException from any other source
    /// still reaches the caller.
    /// </summary>
    public async Task RunAsync(CancellationToken ct)
    {
        try
        {
            await ProcessMessagesAsync(ct);
        }
        catch (OperationCanceledException) when (ct.IsCancellationRequested)
        {
            _logger.StopProcessingOnCancellation();
        }
    }
     
    private async Task ProcessMessagesAsync(CancellationToken ct)
    {
        // Waits for new items and finishes only after the writer completes and every buffered
        // message has been read.
        await foreach (var message in _queue.Reader.ReadAllAsync(ct))
        {
            await SendUntilSuccessAsync(message, ct);
            // Runs after every successful send, so messages leave no faster than one per
            // DelayBetweenSends.
            await Task.Delay(TelegramAlertsConstants.DelayBetweenSends, ct);
        }
    }
     
    /// <summary>
    /// Has no retry limit, so a message that keeps failing holds back every later message until it
    /// succeeds or ct is cancelled.
    /// </summary>
    private async Task SendUntilSuccessAsync(TelegramAlertMessage message, CancellationToken ct)
    {
        while (true)
        {
            try
            {
                await _sender.SendAsync(message, ct);
                break;
            }
            catch (OperationCanceledException) when (ct.IsCancellationRequested)
            {
                // Rethrown so a cancelled send ends processing instead of being logged as a
                // failure and retried.
                throw;
            }
            catch (Exception ex)
            {
                _logger.FailedToSend(ex, message.EntityId);
                // This delay sits outside the try, so cancellation while waiting also escapes the
                // loop.
                await Task.Delay(TelegramAlertsConstants.DelayOnSendFailure, ct);
            }
        }
    }
}

internal static partial class TelegramAlertProcessorLog
{
    [LoggerMessage(
        EventId = 1,
        Level = LogLevel.Error,
        Message = "Не удалось отправить Telegram alert для entity {EntityId}.")]
    public static partial void FailedToSend(
        this ILogger<TelegramAlertProcessor> logger,
        Exception exception,
        string entityId);

    [LoggerMessage(
        EventId = 2,
        Level = LogLevel.Information,
        Message = "Остановка обработки Telegram alerts по запросу отмены.")]
    public static partial void StopProcessingOnCancellation(
        this ILogger<TelegramAlertProcessor> logger);
}
