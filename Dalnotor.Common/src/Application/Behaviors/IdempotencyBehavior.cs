using System.Security.Claims;
using MediatR;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Caching.Hybrid;
using Dalnotor.Common.Application.Abstractions;
using Dalnotor.Common.Core.Results;

namespace Dalnotor.Common.Application.Behaviors;

/// <summary>
/// Replays the cached result of a command when the same user sends the same X-Idempotency-Key header again.
/// </summary>
internal sealed class IdempotencyBehavior<TRequest, TResponse>(
    IHttpContextAccessor accessor,
    HybridCache cache) :
    IPipelineBehavior<TRequest, TResponse>
    where TRequest : ICommandBase
    where TResponse : Result
{
    public async Task<TResponse> Handle(TRequest request, RequestHandlerDelegate<TResponse> next, CancellationToken ct)
    {
        var context = accessor.HttpContext;

        // No HTTP context, no header or an empty key runs the command normally without caching.
        if (context is not null && context.Request.Headers.TryGetValue("X-Idempotency-Key", out var keyHeaderValues))
        {
            // Only the first header value is used as the key.
            var key = keyHeaderValues.FirstOrDefault();

            if (!string.IsNullOrEmpty(key))
            {
                // Internal users carry their id in NameIdentifier, external ones in "uid".
                var userId = context.User.FindFirst(ClaimTypes.NameIdentifier)?.Value
                             ?? context.User.FindFirst("uid")?.Value;
                var cacheKey = ToCommandKey(userId, key);

                // The first call runs the handler and caches its result; later calls with the key
                // get the cached response, failures included.
                var response = await cache.GetOrCreateAsync(cacheKey, _ => new ValueTask<TResponse>(next(ct)), cancellationToken: ct);

                return response;
            }
        }

        return await next(ct);
    }

    /// <summary>
    /// Prefixing with the request type and the user id keeps equal keys on different commands and of
    /// different users apart.
    /// </summary>
    private static string ToCommandKey(string? userId, string key) =>
        $"{typeof(TRequest)}-{userId}-{key}";
}
