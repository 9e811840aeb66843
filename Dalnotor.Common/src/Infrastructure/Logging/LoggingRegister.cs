/*
 * Configures the global Serilog logger and routes Microsoft logging through it. Events below
 * Information are dropped, framework namespaces are quieted further, and every event carries
 * environment and app properties. Console output is used only in Development, while Seq and
 * Telegram sinks run asynchronously and only when configured.
 */
using System.Globalization;
using Serilog;
using Serilog.Events;
using Serilog.Sinks.SystemConsole.Themes;
using Serilog.Sinks.Telegram;

namespace Dalnotor.Common.Infrastructure.Logging;

internal static class LoggingRegister
{
    /// <summary>
    /// Renders time, a three-letter upper-case level such as INF, source context, the message with
    /// strings unquoted, then any exception.
    /// </summary>
    private const string ConsoleOutputTemplate =
        "[{Timestamp:HH:mm:ss} {Level:u3}] {SourceContext}: {Message:lj}{NewLine}{Exception}";
    
    public static IServiceCollection AddCommonLogging(this IServiceCollection services, ILoggingBuilder loggingBuilder, IHostEnvironment environment, CommonOptions options)
    {
        var seqOptions = options.Infrastructure.Seq;
        var tgOptions = options.Infrastructure.Telegram;

        Log.Logger = new LoggerConfiguration()
            .MinimumLevel.Information()
            .MinimumLevel.Override("Microsoft", LogEventLevel.Warning)
            .MinimumLevel.Override("Microsoft.EntityFrameworkCore", LogEventLevel.Warning)
            .MinimumLevel.Override("Microsoft.EntityFrameworkCore.Database.Command", LogEventLevel.Warning)
            .MinimumLevel.Override("Microsoft.AspNetCore", LogEventLevel.Error)
            .MinimumLevel.Override("Microsoft.AspNetCore.DataProtection", LogEventLevel.Error)
            .MinimumLevel.Override("System.Net.Http.HttpClient.OtlpTraceExporter", LogEventLevel.Warning)
            .Enrich.FromLogContext()
            .Enrich.WithProperty("environment", environment.EnvironmentName)
            .Enrich.WithProperty("app", environment.ApplicationName)
            .WriteTo.Conditional(_ => environment.IsDevelopment(), c => c.Console(
                LogEventLevel.Information,
                ConsoleOutputTemplate,
                CultureInfo.InvariantCulture,
                null,
                null,
                ConsoleTheme.None,
                false))
            .WriteTo.Conditional(_ => options.Infrastructure.Seq != null, c => c.Async(a =>
            {
                // The configuration lambda runs when the logger is built regardless of the
                // predicate, which only filters events, so this check keeps a missing Seq section
                // from being dereferenced.
                if (options.Infrastructure.Seq != null)
                {
                    a.Seq(
                        seqOptions.ServerUrl,
                        LogEventLevel.Verbose,
                        apiKey: seqOptions.ApiKey
                    );
                }
            }))
            .WriteTo.Conditional(_ => options.Infrastructure.Telegram != null, c => c.Async(a =>
            {
                if (options.Infrastructure.Telegram != null)
                {
                    // Only Error and above reach this sink, and each message embeds the rendered
                    // text and the exception in a code fence.
                    a.Telegram(
                        tgOptions.Token,
                        tgOptions.ChatId,
                        logEvent => new TelegramMessage(
                            $"""
                             🏷 Service: {environment.ApplicationName}
                             🌍 Environment: {environment.EnvironmentName}
                             🕒 {logEvent.Timestamp:dd.MM.yyyy HH:mm:ss}

                             🚨 ERROR: {logEvent.RenderMessage()}

                             ```{logEvent.Exception}```
                             """
                        ),
                        restrictedToMinimumLevel: LogEventLevel.Error
                    );
                }
            }))
            .CreateLogger();
        
        // Clearing providers stops the defaults from logging alongside Serilog; AddSerilog without
        // arguments uses the static Log.Logger set above.
        loggingBuilder.ClearProviders().AddSerilog();
        
        return services;
    }
}
