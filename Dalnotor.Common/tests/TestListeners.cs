using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Serilog.Core;
using Serilog.Events;

// Every host replaces Serilog's global logger, so hosts of different tests must not start at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalnotor.Common.Tests;

/// <summary>
/// Header names are looked up without regard to case, and repeated values are joined into one
/// string.
/// </summary>
internal sealed record RecordedRequest(string Method, string Path, IDictionary<string, string> Headers, string Body);

/// <summary>
/// An HTTP listener on 127.0.0.1 that records each request and answers with the status the test picks.
/// </summary>
internal sealed class RecordingServer(WebApplication app, string url, ConcurrentQueue<RecordedRequest> requests) : IAsyncDisposable
{
    public ConcurrentQueue<RecordedRequest> Requests => requests;
    public string Url => url;

    public static async Task<RecordingServer> StartAsync(Func<HttpRequest, int>? status = null)
    {
        var builder = WebApplication.CreateSlimBuilder();
        // Port 0 makes the system pick a free port, read back after start.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        builder.Logging.ClearProviders();
        var app = builder.Build();
        var requests = new ConcurrentQueue<RecordedRequest>();
        app.Run(async context =>
        {
            // The whole body is read before the answer is set, so the recorded body is complete.
            using var reader = new StreamReader(context.Request.Body);
            requests.Enqueue(new RecordedRequest(context.Request.Method, context.Request.Path,
                context.Request.Headers.ToDictionary(h => h.Key, h => h.Value.ToString(), StringComparer.OrdinalIgnoreCase),
                await reader.ReadToEndAsync()));
            // The status callback sees the request; with no callback each request gets 200.
            context.Response.StatusCode = status?.Invoke(context.Request) ?? 200;
        });
        await app.StartAsync();
        // Once started, the single bound address carries the real port.
        var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.Single();
        return new RecordingServer(app, address, requests);
    }

    public ValueTask DisposeAsync() => app.DisposeAsync();
}

/// <summary>
/// Answers the requests of every factory client for one host and passes requests for other hosts on.
/// </summary>
internal sealed class CapturingHandler(string host, Func<HttpRequestMessage, HttpStatusCode> answer) : DelegatingHandler(new SocketsHttpHandler())
{
    /// <summary>
    /// Holds the path and body of each intercepted request in arrival order.
    /// </summary>
    public ConcurrentQueue<(string Path, string Body)> Requests { get; } = new();

    /// <summary>
    /// Both the synchronous and the asynchronous path are overridden, so a client is intercepted
    /// whichever it uses.
    /// </summary>
    protected override HttpResponseMessage Send(HttpRequestMessage request, CancellationToken ct) =>
        request.RequestUri!.Host == host ? Answer(request) : base.Send(request, ct);

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken ct) =>
        request.RequestUri!.Host == host ? Task.FromResult(Answer(request)) : base.SendAsync(request, ct);

    private HttpResponseMessage Answer(HttpRequestMessage request)
    {
        // Blocks on the content read because this method is synchronous.
        Requests.Enqueue((request.RequestUri!.AbsolutePath, request.Content!.ReadAsStringAsync().Result));
        return new HttpResponseMessage(answer(request));
    }
}

/// <summary>
/// A Serilog sink that keeps each event.
/// </summary>
internal sealed class LogCapture : ILogEventSink
{
    public ConcurrentQueue<LogEvent> Events { get; } = new();

    /// <summary>
    /// RenderMessage fills the template with the event's values, so tests see the text a reader
    /// would see.
    /// </summary>
    public IEnumerable<string> Messages => Events.Select(e => e.RenderMessage());

    public void Emit(LogEvent logEvent) => Events.Enqueue(logEvent);
}

/// <summary>
/// A plain SMTP listener on 127.0.0.1 that keeps the envelope and the data of each mail.
/// </summary>
internal sealed class SmtpListener : IDisposable
{
    /// <summary>
    /// Loopback only, port 0, so the system picks a free port that Port reads back.
    /// </summary>
    private readonly TcpListener _listener = new(IPAddress.Loopback, 0);

    public ConcurrentQueue<string> Mails { get; } = new();
    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

    public SmtpListener()
    {
        _listener.Start();
        // Serving starts in the background right after listening begins, so a client can connect
        // once the constructor returns.
        _ = Task.Run(ServeAsync);
    }

    private async Task ServeAsync()
    {
        // Only the first accepted connection is served.
        using var client = await _listener.AcceptTcpClientAsync();
        await using var stream = client.GetStream();
        using var reader = new StreamReader(stream, Encoding.ASCII);
        await using var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
        var mail = new StringBuilder();
        await writer.WriteLineAsync("220 localhost");
        // Every command line is kept, so a mail holds its envelope commands as well as its data.
        while (await reader.ReadLineAsync() is { } line)
        {
            mail.AppendLine(line);
            if (line.StartsWith("DATA"))
            {
                await writer.WriteLineAsync("354 go on");
                // A line holding only "." ends the data.
                while (await reader.ReadLineAsync() is { } data && data != ".")
                {
                    mail.AppendLine(data);
                }

                // One entry per DATA block, holding everything read on the connection up to that
                // point.
                Mails.Enqueue(mail.ToString());
            }

            // QUIT gets 221 and ends the session; every other command, including the end of data,
            // gets 250.
            await writer.WriteLineAsync(line.StartsWith("QUIT") ? "221 bye" : "250 ok");
            if (line.StartsWith("QUIT"))
            {
                return;
            }
        }
    }

    public void Dispose() => _listener.Stop();
}

internal static class Eventually
{
    /// <summary>
    /// Checks every 100 ms until done holds or the deadline passes, then reads once more and
    /// returns that value whether done or not, so the caller must still assert on it.
    /// </summary>
    public static async Task<T> Until<T>(Func<T> read, Func<T, bool> done, int seconds = 15)
    {
        var deadline = DateTime.UtcNow.AddSeconds(seconds);
        while (!done(read()) && DateTime.UtcNow < deadline)
        {
            await Task.Delay(100);
        }

        return read();
    }
}
