/*
 * Starts test hosts and checks what the shared registration gives them: the health endpoint, a
 * module route, the frontend CORS policy, options validation, creation of the database schema, and
 * seeding. Missing options sections fail while the host is built. Invalid values fail only when it
 * starts, with one failure per field. Each test builds its own host from TestHost.Settings and
 * disposes it with await using.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.TestHost;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Dalnotor.Common.Core.Exceptions;
using Dalnotor.Common.Infrastructure;
using Dalnotor.Common.Infrastructure.Persistence.Identity;
using Dalnotor.Common.Presentation.Abstractions;

namespace Dalnotor.Common.Tests;

public sealed class HostTests
{
    [Fact]
    public async Task Host_starts_answers_health_maps_modules_and_applies_the_cors_policy()
    {
        await using var app = await TestHost.StartAsync();
        var client = app.GetTestClient();

        // /health answers 200 with a JSON body whose status is Healthy, and /test/ping is served
        // by a mapped module.
        var health = await client.GetAsync("/health");
        Assert.Equal(200, (int)health.StatusCode);
        Assert.Contains("\"status\":\"Healthy\"", await health.Content.ReadAsStringAsync());
        Assert.Equal("pong", await client.GetStringAsync("/test/ping"));

        // The policy is evaluated directly on hand-built contexts: the origin on port 3000 is
        // allowed, while the same host on port 4000 is not.
        var cors = app.Services.GetRequiredService<ICorsService>();
        var policy = await app.Services.GetRequiredService<ICorsPolicyProvider>()
            .GetPolicyAsync(new DefaultHttpContext(), "FrontendCors");
        Assert.True(cors.EvaluatePolicy(WithOrigin("http://127.0.0.1:3000"), policy!).IsOriginAllowed);
        Assert.False(cors.EvaluatePolicy(WithOrigin("http://127.0.0.1:4000"), policy!).IsOriginAllowed);
    }

    [Fact]
    public void Missing_options_section_throws()
    {
        // With every CommonOptions key removed, Build itself throws OptionsNotFoundException,
        // before any start.
        var settings = TestHost.Settings().Where(s => !s.Key.StartsWith("CommonOptions")).ToDictionary();

        Assert.Throws<OptionsNotFoundException>(() => TestHost.Build(settings));
    }

    [Fact]
    public async Task Invalid_required_values_fail_the_start_once_each()
    {
        var settings = TestHost.Settings();
        // Empty URLs pass Build, because validation runs on start; exactly two failures show that
        // each field is reported once.
        settings["CommonOptions:Application:FrontEndBaseUrl"] = "";
        settings["CommonOptions:Application:BackendApiBaseUrl"] = "";
        await using var app = TestHost.Build(settings);

        var failures = (await Assert.ThrowsAsync<OptionsValidationException>(() => app.StartAsync())).Failures.ToArray();

        Assert.Equal(2, failures.Length);
        Assert.Single(failures, f => f.StartsWith("Validation failed for CommonOptions.Application.FrontEndBaseUrl"));
        Assert.Single(failures, f => f.StartsWith("Validation failed for CommonOptions.Application.BackendApiBaseUrl"));
    }

    [Fact]
    public async Task Production_requires_seq_telegram_and_metrics()
    {
        // The same settings that start in the test environment fail in Production. Split(' ')[3]
        // takes the fourth word of "Validation failed for X …", which is the option path, and
        // sorting makes the comparison independent of order.
        await using var app = TestHost.Build(TestHost.Settings(), "Production");

        var failures = (await Assert.ThrowsAsync<OptionsValidationException>(() => app.StartAsync())).Failures;

        Assert.Equal(
            ["CommonOptions.Infrastructure.MetricsOtlpExporterUrl", "CommonOptions.Infrastructure.Seq", "CommonOptions.Infrastructure.Telegram"],
            failures.Select(f => f.Split(' ')[3]).Order());
    }

    [Theory]
    [InlineData("Email:SmtpHost", "CommonOptions.Infrastructure.Email.Password")]
    [InlineData("S3:Url", "CommonOptions.Infrastructure.S3.AccessKey")]
    [InlineData("Redis:ConnectionString", "CommonOptions.Infrastructure.Redis.ConnectionString")]
    public async Task Half_filled_optional_section_fails(string key, string expectedFailure)
    {
        var settings = TestHost.Settings();
        // Filling one key of an optional section makes its other keys required. Redis gets ""
        // instead of a host, so the failure falls on its ConnectionString itself.
        settings[$"CommonOptions:Infrastructure:{key}"] = key.StartsWith("Redis") ? "" : "127.0.0.1";
        await using var app = TestHost.Build(settings);

        var failures = (await Assert.ThrowsAsync<OptionsValidationException>(() => app.StartAsync())).Failures;

        Assert.Contains(failures, f => f.StartsWith($"Validation failed for {expectedFailure} "));
    }

    [Fact]
    public async Task Start_creates_the_schema_and_runs_the_seeders()
    {
        var seeder = new CountingSeeder();
        // The seeder is registered as one instance so its count can be read after start, and the
        // Identity stores make RoleManager resolvable.
        await using var app = await TestHost.StartAsync(services: s => s
            .AddSingleton<ISeeder>(seeder)
            .AddIdentityCore<ApplicationUser>().AddRoles<ApplicationRole>().AddEntityFrameworkStores<TestDbContext>());

        // Start ran the seeder exactly once.
        Assert.Equal(1, seeder.Runs);
        await using var scope = app.Services.CreateAsyncScope();
        var db = scope.ServiceProvider.GetRequiredService<TestDbContext>();
        // EF Core maps a scalar SQL query through a column named Value, hence the alias; Subset
        // lets the schema hold more tables.
        var tables = await db.Database
            .SqlQueryRaw<string>("SELECT table_name AS \"Value\" FROM information_schema.tables WHERE table_schema = 'public'")
            .ToListAsync();
        Assert.Subset(tables.ToHashSet(), new HashSet<string>
        {
            "users", "wallets", "wallet_transactions", "payment_orders", "payment_invoices", "entitlements", "key_values",
            "game_servers", "game_server_remote_connections", "user_subscriptions", "outbox_messages", "DataProtectionKeys", "AspNetRoles"
        });

        var roles = scope.ServiceProvider.GetRequiredService<RoleManager<ApplicationRole>>();
        // Seeding twice still leaves exactly Admin and User, so seeding can be repeated.
        await CommonInfrastructureSeeder.SeedRolesAsync(roles);
        await CommonInfrastructureSeeder.SeedRolesAsync(roles);
        Assert.Equal(["Admin", "User"], await db.Roles.Select(r => r.Name!).OrderBy(n => n).ToListAsync());
    }

    private static HttpContext WithOrigin(string origin)
    {
        // A CORS request needs a method and an Origin header, which is all this context sets.
        var context = new DefaultHttpContext();
        context.Request.Method = "GET";
        context.Request.Headers.Origin = origin;
        return context;
    }

    /// <summary>
    /// Counts SeedAsync calls so the test can see how often start ran it.
    /// </summary>
    private sealed class CountingSeeder : ISeeder
    {
        public int Runs { get; private set; }

        public Task SeedAsync(CancellationToken ct)
        {
            Runs++;
            return Task.CompletedTask;
        }
    }
}
