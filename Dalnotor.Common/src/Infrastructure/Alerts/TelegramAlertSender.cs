using System.Net.Http.Json;

using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;

namespace Dalnotor.Common.Infrastructure.Alerts;

internal sealed class TelegramAlertSender(
    HttpClient httpClient,
    IOptionsMonitor<CommonOptions> commonOptions,
    IHostEnvironment environment) : ITelegramAlertSender
{
    /// <summary>
    /// Options are read on every send, so a changed token or chat takes effect without a restart.
    /// </summary>
    public async Task SendAsync(TelegramAlertMessage message, CancellationToken ct)
    {
        // Throws if the bot options were removed after the worker started.
        CommonOptions.Telegram telegram = commonOptions.CurrentValue.Infrastructure.Telegram
                                          ?? throw new InvalidOperationException("Telegram is not configured.");

        string text = TelegramAlertMessageFormatter.Format(message, environment, DateTime.UtcNow);
        // The token is part of the URL path, so the client's base address must end with a slash
        // for this relative path to resolve. The leading "./" keeps the colon in a bot token from
        // being read as a URI scheme.
        string path = $"./bot{telegram.Token}/sendMessage";

        using HttpResponseMessage response = await httpClient.PostAsJsonAsync(path, new SendMessageRequest
        {
            ChatId = telegram.ChatId,
            Text = text
        }, ct);

        // Throws on a non-success status, so a rejected message surfaces to the caller as a
        // failure.
        response.EnsureSuccessStatusCode();
    }
}
