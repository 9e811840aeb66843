/*
 * Internal contract for sending one alert message asynchronously, cancellable through a token.
 */
namespace Dalnotor.Common.Infrastructure.Alerts;

internal interface ITelegramAlertSender
{
    Task SendAsync(TelegramAlertMessage message, CancellationToken ct);
}
