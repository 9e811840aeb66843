/*
 * Checks the shared library's outside services against local endpoints: Telegram alerts through a
 * capturing HTTP handler, Seq logs and traces and S3 lookups through recording servers, email
 * through an SMTP listener, and data protection keys kept in the database across two hosts.
 * Asynchronous senders are awaited with Eventually.Until, which polls until a condition holds.
 */
using System.Net;
using System.Security.Cryptography;
using System.Text.Json;
using Amazon.S3;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.AspNetCore.TestHost;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.ValueObjects;
using Dalnotor.Common.Infrastructure.Alerts;
using Dalnotor.Common.Infrastructure.EmailSenders;
using Dalnotor.Common.Shared.Enums;

namespace Dalnotor.Common.Tests;

public sealed class OutsideServiceTests
{
    [Fact]
    public async Task Queued_alerts_are_posted_to_the_bot_api_cut_and_retried_after_errors_and_timeouts()
    {
        var calls = 0;
        // Call 1 answers 500, call 2 throws, and later calls answer 200, so the first alert takes
        // three requests and the second takes one, four in all.
        var telegram = new CapturingHandler("api.telegram.org",
            _ => Interlocked.Increment(ref calls) switch
            {
                1 => HttpStatusCode.InternalServerError,
                // A timeout inside the HTTP client, while the worker's own token is not cancelled.
                2 => throw new TaskCanceledException(),
                _ => HttpStatusCode.OK
            });
        await using var app = TestHost.Build(TestHost.Settings(), services: s =>
            s.ConfigureHttpClientDefaults(b => b.ConfigurePrimaryHttpMessageHandler(() => telegram)));
        // Set after AddCommon: the worker reads Telegram from the options at start, while Serilog's Telegram
        // sink, built inside AddCommon, is left out and so never posts log events to the real Bot API.
        app.Configuration["CommonOptions:Infrastructure:Telegram:Token"] = "123:abc";
        app.Configuration["CommonOptions:Infrastructure:Telegram:ChatId"] = "-100";
        await app.StartAsync();
        var queue = app.Services.GetRequiredService<ITelegramAlertQueue>();

        queue.Queue(42, "Payment failed", "order stuck", AlertLevel.Error, "{\"order\":42}");
        queue.Queue(43, "Long", new string('x', 5000), AlertLevel.Warning, "");

        // Waiting for at least four requests and then asserting exactly four shows that no extra
        // retry was sent.
        var requests = await Eventually.Until(() => telegram.Requests.ToArray(), r => r.Length >= 4);
        Assert.Equal(4, requests.Length);
        Assert.All(requests, r => Assert.Equal("/bot123:abc/sendMessage", r.Path));
        // Each retry formats the same alert again, at a later time.
        var time = new System.Text.RegularExpressions.Regex(@"\d\d\.\d\d\.\d{4} \d\d:\d\d:\d\d");
        // Removing the timestamp makes the three attempts of the first alert identical.
        Assert.Single(requests[..3].Select(r => time.Replace(r.Body, "")).Distinct());
        var first = JsonDocument.Parse(requests[0].Body).RootElement;
        Assert.Equal("-100", first.GetProperty("chat_id").GetString());
        // The text opens with the service and environment lines and ends with the title, the
        // entity id, the message and the payload in a fenced block.
        Assert.Equal("""
                     🏷 Service: Dalnotor.Common.Tests
                     🌍 Environment: Testing
                     """, string.Join('\n', first.GetProperty("text").GetString()!.Split('\n')[..2]));
        Assert.EndsWith("""
                        🚨 Payment failed
                        Entity: 42
                        order stuck
                        ```
                        {"order":42}
                        ```
                        """, first.GetProperty("text").GetString());
        // 5000 characters are cut to 4096, the Telegram message limit, ending with "...".
        var cut = JsonDocument.Parse(requests[3].Body).RootElement.GetProperty("text").GetString()!;
        Assert.Equal(4096, cut.Length);
        Assert.EndsWith("xx...", cut);
    }

    [Fact]
    public async Task Alerts_are_not_sent_when_telegram_is_not_configured()
    {
        var telegram = new CapturingHandler("api.telegram.org", _ => HttpStatusCode.OK);
        // No Telegram token is configured here, so a queued alert must produce no request within
        // the 500 ms wait.
        await using var app = await TestHost.StartAsync(services: s =>
            s.ConfigureHttpClientDefaults(b => b.ConfigurePrimaryHttpMessageHandler(() => telegram)));

        app.Services.GetRequiredService<ITelegramAlertQueue>().Queue(1, "title", "message", AlertLevel.Error, "");
        await Task.Delay(500);

        Assert.Empty(telegram.Requests);
    }

    [Fact]
    public async Task Logs_and_traces_reach_seq_with_the_api_key()
    {
        await using var seq = await RecordingServer.StartAsync();
        var settings = TestHost.Settings();
        settings["CommonOptions:Infrastructure:Seq:ServerUrl"] = seq.Url;
        settings["CommonOptions:Infrastructure:Seq:ApiKey"] = "seq-key";
        await using var app = await TestHost.StartAsync(settings);

        // The log event goes to /api/events/raw with its raw template, and the /health request
        // makes a trace that goes to the OTLP traces path; both carry the API key header.
        app.Services.GetRequiredService<ILogger<OutsideServiceTests>>().LogInformation("Hello {Receiver}", "seq");
        await app.GetTestClient().GetAsync("/health");

        var requests = await Eventually.Until(() => seq.Requests.ToArray(),
            r => r.Any(x => x.Body.Contains("Hello {Receiver}")) && r.Any(x => x.Path == "/ingest/otlp/v1/traces"));
        var log = Assert.Single(requests, r => r.Body.Contains("Hello {Receiver}"));
        Assert.Equal(("/api/events/raw", "seq-key"), (log.Path, log.Headers["X-Seq-ApiKey"]));
        Assert.Contains(requests, r => r.Path == "/ingest/otlp/v1/traces" && r.Headers["X-Seq-ApiKey"] == "seq-key");
    }

    [Fact]
    public async Task Text_email_is_sent_over_smtp_with_the_configured_sender()
    {
        using var smtp = new SmtpListener();
        var settings = TestHost.Settings();
        foreach (var (key, value) in new Dictionary<string, string>
                 {
                     ["SmtpHost"] = "127.0.0.1", ["Port"] = smtp.Port.ToString(), ["EnableSsl"] = "false", ["Username"] = "mailer",
                     ["Password"] = "pw", ["SenderEmail"] = "noreply@example.test", ["SenderName"] = "Dalnotor", ["Timeout"] = "00:00:05"
                 })
        {
            settings[$"CommonOptions:Infrastructure:Email:{key}"] = value;
        }
        await using var app = await TestHost.StartAsync(settings);
        await using var scope = app.Services.CreateAsyncScope();

        await scope.ServiceProvider.GetRequiredService<IApplicationEmailSender<TextEmailSender.TextEmailViewModel>>()
            .SendAsync(new TextEmailSender.TextEmailViewModel(AppEmail.Create("user@example.test"), "Welcome", "Hello there"), CancellationToken.None);

        var mail = Assert.Single(smtp.Mails);
        Assert.Contains("MAIL FROM:<noreply@example.test>", mail);
        Assert.Contains("RCPT TO:<user@example.test>", mail);
        Assert.Contains("From: \"Dalnotor\" <noreply@example.test>", mail);
        Assert.Contains("Subject: Welcome", mail);
        // The body is sent base64 encoded, so the test looks for the encoded text.
        Assert.Contains(Convert.ToBase64String("Hello there"u8), mail);
    }

    [Fact]
    public async Task Entitlement_icon_resolves_to_the_first_existing_file()
    {
        // Stops the AWS SDK from querying EC2 instance metadata, which is not present here.
        Environment.SetEnvironmentVariable("AWS_EC2_METADATA_DISABLED", "true");
        var existing = "";
        // The handler reads `existing` when each request arrives, so changing it between calls
        // switches the answer from 200 to 404.
        await using var s3 = await RecordingServer.StartAsync(r => r.Path.Value!.EndsWith(existing) && existing != "" ? 200 : 404);
        var settings = TestHost.Settings();
        foreach (var (key, value) in new Dictionary<string, string>
                 {
                     ["Url"] = s3.Url, ["PublicBucket"] = "public", ["PrivateBucket"] = "private", ["AccessKey"] = "key", ["SecretKey"] = "secret"
                 })
        {
            settings[$"CommonOptions:Infrastructure:S3:{key}"] = value;
        }
        await using var app = await TestHost.StartAsync(settings);
        await using var scope = app.Services.CreateAsyncScope();
        var client = scope.ServiceProvider.GetRequiredService<IAmazonS3>();
        var options = scope.ServiceProvider.GetRequiredService<IOptions<CommonOptions>>().Value.Infrastructure.S3;
        var id = EntitlementId.CreateNew();

        existing = ".webp";
        var url = await EntitlementIconS3Link.ResolveUrlAsync(client, options, id, CancellationToken.None);
        existing = "";
        var none = await EntitlementIconS3Link.ResolveUrlAsync(client, options, id, CancellationToken.None);

        Assert.Equal($"{s3.Url}/public/entitlements/icons/{id.Value:D}.webp", url);
        Assert.Null(none);
        // The lookup tries png, then webp, and stops at the first hit; with no file it tries png,
        // webp and jpg and returns null, always with HEAD.
        Assert.Equal(["png", "webp", "png", "webp", "jpg"], s3.Requests.Select(r => r.Path.Split('.')[^1]));
        Assert.All(s3.Requests, r => Assert.Equal("HEAD", r.Method));
    }

    [Fact]
    public async Task Encrypted_secret_survives_a_new_host_on_the_same_database()
    {
        var settings = TestHost.Settings();
        EncryptedSecret secret;
        string foreign;
        // Both hosts use the same settings and so the same database, where the first host stores
        // its keys.
        await using (var first = await TestHost.StartAsync(settings))
        {
            var provider = first.Services.GetRequiredService<IDataProtectionProvider>();
            secret = EncryptedSecret.FromPlainText("s3cr3t", provider);
            foreign = provider.CreateProtector("another purpose").Protect("s3cr3t");
        }

        await using var second = await TestHost.StartAsync(settings);
        var secondProvider = second.Services.GetRequiredService<IDataProtectionProvider>();
        await using var scope = second.Services.CreateAsyncScope();

        Assert.NotEmpty(await scope.ServiceProvider.GetRequiredService<TestDbContext>().DataProtectionKeys.ToListAsync());
        // The second host decrypts the secret with the stored keys, while text protected under
        // another purpose fails with CryptographicException.
        Assert.Equal("s3cr3t", secret.GetPlainText(secondProvider));
        Assert.ThrowsAny<CryptographicException>(() => EncryptedSecret.FromCipherText(foreign).GetPlainText(secondProvider));
    }
}
