/*
 * Builds the alert text and keeps it within the length limit. The text opens with a header holding
 * the application name, environment and time, followed by the level icon with the title, the
 * entity id and the message. When raw JSON is present, it is appended inside a fenced code block.
 */
using Dalnotor.Common.Shared.Enums;
using Microsoft.Extensions.Hosting;

namespace Dalnotor.Common.Infrastructure.Alerts;

internal static class TelegramAlertMessageFormatter
{
    /// <summary>
    /// Telegram's maximum message length in characters.
    /// </summary>
    private const int TelegramMaxMessageLength = 4096;
    public static string Format(TelegramAlertMessage message, IHostEnvironment environment, DateTime utcNow)
    {
        var messageBody = $"""
                           🏷 Service: {environment.ApplicationName}
                           🌍 Environment: {environment.EnvironmentName}
                           🕒 {utcNow:dd.MM.yyyy HH:mm:ss}

                           {GetLevelPrefix(message.Level)} {message.Title}
                           Entity: {message.EntityId}
                           {message.Message}
                           """;
        
        // Null, empty or whitespace-only JSON adds no code block.
        if (!string.IsNullOrWhiteSpace(message.RawJson))
        {
            messageBody = $"""
                           {messageBody}
                           ```
                           {message.RawJson}
                           ```
                           """;
        }
        
        if (messageBody.Length > TelegramMaxMessageLength)
        {
            // Keeps the first 4093 characters and appends three dots, so a 5000-character body
            // comes back exactly 4096 long.
            return string.Concat(messageBody.AsSpan(0, TelegramMaxMessageLength - 3), "...");
        }
        
        return messageBody;
    }
    
    /// <summary>
    /// Any AlertLevel value without its own case gets the generic megaphone icon.
    /// </summary>
    private static string GetLevelPrefix(AlertLevel level) =>
        level switch
        {
            AlertLevel.Information => "ℹ️",
            AlertLevel.Warning => "⚠️",
            AlertLevel.Error => "🚨",
            _ => "📣"
        };
}
