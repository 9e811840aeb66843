// Stand-in for the Serilog.Sinks.Telegram package (not served by the registry): a sink that posts
// each event's message to the Telegram Bot API's sendMessage method for one chat.
using System.Net.Http.Json;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Serilog.Sinks.Telegram;

public sealed record TelegramMessage(string Text);

public static class TelegramLoggerConfigurationExtensions
{
    public static LoggerConfiguration Telegram(
        this LoggerSinkConfiguration sinkConfiguration,
        string botToken,
        string chatId,
        Func<LogEvent, TelegramMessage> messageFactory,
        LogEventLevel restrictedToMinimumLevel = LevelAlias.Minimum)
    {
        return sinkConfiguration.Sink(new TelegramSink(botToken, chatId, messageFactory), restrictedToMinimumLevel);
    }
}

internal sealed class TelegramSink(string botToken, string chatId, Func<LogEvent, TelegramMessage> messageFactory)
    : ILogEventSink, IDisposable
{
    private readonly HttpClient _httpClient = new() { BaseAddress = new Uri("https://api.telegram.org/") };

    public void Emit(LogEvent logEvent)
    {
        var message = messageFactory(logEvent);
        using var response = _httpClient
            .PostAsJsonAsync($"./bot{botToken}/sendMessage", new { chat_id = chatId, text = message.Text })
            .GetAwaiter()
            .GetResult();
        response.EnsureSuccessStatusCode();
    }

    public void Dispose() => _httpClient.Dispose();
}
