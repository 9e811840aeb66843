/*
 * Reads the current user, client IP and user agent from the HTTP context of the ongoing request.
 * GetUser tolerates a missing context. The other two dereference it directly, so they must be
 * called only during a request.
 */
using Microsoft.AspNetCore.Http;
using Dalnotor.Common.Application.Extensions;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Models;

namespace Dalnotor.Common.Presentation.Providers;

internal sealed class CurrentUserProvider : ICurrentUserProvider
{
    private readonly IHttpContextAccessor _httpContextAccessor;

    public CurrentUserProvider(IHttpContextAccessor httpContextAccessor)
    {
        _httpContextAccessor = httpContextAccessor;
    }

    public User? GetUser()
    {
        var httpContext = _httpContextAccessor.HttpContext;

        if (httpContext is null)
        {
            // Outside a request, for example in a background job, there is no user, so null is
            // returned.
            return null;
        }

        return httpContext.User.GetUser();
    }

    public string? GetUserIp()
    {
        var httpContext = _httpContextAccessor.HttpContext;
        var remoteIp = httpContext!.Connection.RemoteIpAddress?.ToString();
        if (httpContext!.Request.Headers.TryGetValue("X-Forwarded-For", out var forwarded))
        {
            var raw = forwarded.FirstOrDefault();
            // Uses the part before the first comma of the first header value, untrimmed; an empty
            // or whitespace-only part falls back to the connection address.
            var ip = raw?.Split(',').FirstOrDefault();
            if (!string.IsNullOrWhiteSpace(ip))
            {
                return ip;
            }
        }

        return remoteIp;
    }

    public string? GetUserAgent()
    {
        if (_httpContextAccessor.HttpContext!.Request.Headers.TryGetValue("User-Agent", out var ua))
        {
            // A header that is empty or only whitespace yields null, not an empty string.
            var value = ua.ToString()?.Trim();
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }
        }

        return null;
    }
}
