/*
 * Wraps every MediatR request, command or query, in an internal OpenTelemetry span named after the
 * request type. A thrown exception is recorded on the span and rethrown, and the span ends when
 * disposed.
 */
using MediatR;
using Microsoft.Extensions.Hosting;
using Dalnotor.Common.Core.Results;
using OpenTelemetry.Trace;

namespace Dalnotor.Common.Application.Behaviors;

internal sealed class TracingBehavior<TRequest, TResponse>
    : IPipelineBehavior<TRequest, TResponse>
    where TRequest : IBaseRequest
    where TResponse : Result
{
    private readonly Tracer _tracer;

    public TracingBehavior(IHostEnvironment environment, TracerProvider tracerProvider)
    {
        // The tracer is named after the host application, so the spans are attributed to it.
        _tracer = tracerProvider.GetTracer(environment.ApplicationName);
    }

    public async Task<TResponse> Handle(TRequest request, RequestHandlerDelegate<TResponse> next, CancellationToken cancellationToken)
    {
        using var activity = _tracer.StartActiveSpan(typeof(TRequest).Name, SpanKind.Internal);

        try
        {
            var response = await next(cancellationToken);

            return response;
        }
        catch (Exception ex)
        {
            activity.RecordException(ex);

            throw;
        }
    }
}
