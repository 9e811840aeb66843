/*
 * Adds the caller's IP to the Serilog log context while the rest of the pipeline runs.
 */
using Microsoft.AspNetCore.Http;
using Serilog.Context;

namespace Dalnotor.Common.Presentation.Middlewares;

internal sealed class EnrichMiddleware : IMiddleware
{
    public Task InvokeAsync(HttpContext context, RequestDelegate next)
    {
        string? clientIp;
        if (context.Request.Headers.TryGetValue("X-Forwarded-For", out var forwarded))
            clientIp = forwarded.ToString().Split(',')[0].Trim();
        else
            clientIp = context.Connection.RemoteIpAddress?.ToString();
        
        using (LogContext.PushProperty("ClientIP", clientIp ?? "unknown"))
        {
            return next(context);
        }
    }
}
