/*
 * MediatR pipeline step for commands that return a Result. Inside a log scope tagged with the
 * request type name, it logs the start, then either the JSON of a successful response or the error
 * of a failed one. For a thrown exception it logs only the message at Error and rethrows. The
 * partial extension methods below are the log calls, with bodies supplied by their LoggerMessage
 * attributes.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using MediatR;
using Microsoft.Extensions.Logging;
using Dalnotor.Common.Application.Abstractions;
using Dalnotor.Common.Core.Results;
using Serilog.Context;

namespace Dalnotor.Common.Application.Behaviors;

internal sealed class LogEnrichBehavior<TRequest, TResponse>(ILogger<TRequest> logger) :
    IPipelineBehavior<TRequest, TResponse>
    where TRequest : ICommandBase
    where TResponse : Result
{
    /// <summary>
    /// ReferenceHandler.Preserve writes $id/$ref markers, so a response whose object graph repeats
    /// or cycles serializes instead of throwing.
    /// </summary>
    private readonly JsonSerializerOptions _options = new() { ReferenceHandler = ReferenceHandler.Preserve };

    public async Task<TResponse> Handle(TRequest request, RequestHandlerDelegate<TResponse> next, CancellationToken ct)
    {
        // Log events written inside this block, including those from later behaviors and the
        // handler, carry the request type name; the property is removed on dispose.
        using (LogContext.PushProperty("Mediatr request name", typeof(TRequest).Name))
        {
            // Only the request type is logged, so no property of the request, a password or another
            // credential included, reaches the log.
            logger.HandleRequestStarting(typeof(TRequest).Name);

            try
            {
                var response = await next(ct);

                if (response.IsSuccess)
                {
                    logger.HandleRequestFinished(JsonSerializer.Serialize(response, _options));
                }
                else
                {
                    logger.ResultWithError(response.Error);
                }

                return response;
            }
            catch (Exception ex)
            {
                logger.UnknownErrorHappened(ex.Message);

                // A bare throw keeps the original stack trace for callers, while only the
                // exception message was logged.
                throw;
            }
        }
    }
}

internal static partial class LogEnrichBehaviorLog
{
    [LoggerMessage(EventId = 1, Level = LogLevel.Information, Message = "Mediatr request: {request}")]
    public static partial void HandleRequestStarting(this ILogger logger, string request);

    [LoggerMessage(EventId = 2, Level = LogLevel.Information, Message = "MediatrResponse: {response}")]
    public static partial void HandleRequestFinished(this ILogger logger, string response);

    [LoggerMessage(EventId = 3, Level = LogLevel.Information, Message = "Mediatr result error: {errorMessage}")]
    public static partial void ResultWithError(this ILogger logger, string errorMessage);

    [LoggerMessage(EventId = 4, Level = LogLevel.Error, Message = "{errorMessage}")]
    public static partial void UnknownErrorHappened(this ILogger logger, string errorMessage);
}
