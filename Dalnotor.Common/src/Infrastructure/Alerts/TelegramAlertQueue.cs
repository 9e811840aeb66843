/*
 * Accepts alerts from any number of callers and buffers them for the single processor without
 * blocking. Each call turns the entity id into a string and skips the alert with a log entry when
 * the current options lack a Telegram section. Otherwise it attempts a non-waiting write and logs
 * when the full channel rejects it. The processor reads through Reader, and Complete lets that
 * read finish once the buffer drains.
 */
using System.Threading.Channels;
using Dalnotor.Common.Shared.Abstractions;
using Dalnotor.Common.Shared.Enums;

namespace Dalnotor.Common.Infrastructure.Alerts;

internal sealed class TelegramAlertQueue : ITelegramAlertQueue
{
    private readonly IOptionsMonitor<CommonOptions> _commonOptions;
    private readonly ILogger<TelegramAlertQueue> _logger;
    /// <summary>
    /// Holds up to QueueCapacity messages. When full, TryWrite returns false and the new message is
    /// dropped, which keeps producers from ever blocking. There is one consumer, the processor, and
    /// many producers.
    /// </summary>
    private readonly Channel<TelegramAlertMessage> _channel = Channel.CreateBounded<TelegramAlertMessage>(new BoundedChannelOptions(TelegramAlertsConstants.QueueCapacity)
    {
        FullMode = BoundedChannelFullMode.Wait,
        SingleReader = true,
        SingleWriter = false
    });
    
    public TelegramAlertQueue(IOptionsMonitor<CommonOptions> commonOptions, ILogger<TelegramAlertQueue> logger)
    {
        _commonOptions = commonOptions;
        _logger = logger;
    }
    
    internal ChannelReader<TelegramAlertMessage> Reader => _channel.Reader;
     
    /// <summary>
    /// A repeated call returns false instead of throwing. After completion every TryWrite fails, so
    /// later alerts are logged as queue-full drops.
    /// </summary>
    internal void Complete()
    {
        _channel.Writer.TryComplete();
    }
 
    /// <summary>
    /// A null id becomes an empty string; an int 42 becomes "42".
    /// </summary>
    public void Queue<TId>(TId entityId, string title, string message, AlertLevel level, string rawJson)
    {
        QueueInternal(entityId?.ToString() ?? string.Empty, title, message, level, rawJson);
    }

    public void Queue<TId>(TId entityId, string title, string message, AlertLevel level, IJsonConvertable jsonConvertable)
    {
        QueueInternal(entityId?.ToString() ?? string.Empty, title, message, level, jsonConvertable.ToJson());
    }

    private void QueueInternal(string entityId, string title, string message, AlertLevel level, string rawJson)
    {
        // Read on every call, so a configuration change seen by the options monitor affects the
        // next alert.
        if (_commonOptions.CurrentValue.Infrastructure.Telegram == null)
        {
            _logger.TelegramNotConfiguredSkipping(entityId, title);
            return;
        }

        var telegramMessage = new TelegramAlertMessage(entityId, title, message, level, rawJson);
 
        if (_channel.Writer.TryWrite(telegramMessage))
        {
            return;
        }
 
        _logger.QueueFullSkipping(TelegramAlertsConstants.QueueCapacity, entityId, title);
    }
}
