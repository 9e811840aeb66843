/*
 * Test types and a host builder that wire the library into an in-memory ASP.NET Core app the way a
 * consuming app would. TestUser, TestDbContext and TestUserCreator supply the concrete user,
 * context and user factory that AddCommon is generic over, and PingEndpoints declares a
 * rate-limited endpoint. TestHost.Build reads only the settings it is given, registers the
 * library, then adds middleware and endpoints; StartAsync builds and starts the app, by default
 * against a database named fresh for that call.
 */
using System.Reflection;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Dalnotor.Common.Application.Services;
using Dalnotor.Common.Core.Aggregates.User;
using Dalnotor.Common.Infrastructure.Persistence;
using Dalnotor.Common.Presentation.Abstractions;

namespace Dalnotor.Common.Tests;

public sealed class TestUser : UserAggregateBase
{
}

public sealed class TestDbContext(DbContextOptions<TestDbContext> options) : ApplicationDbContextBase<TestUser>(options)
{
}

public sealed class TestUserCreator : IUserAggregateCreator
{
    /// <summary>
    /// Each call returns a new, unsaved TestUser.
    /// </summary>
    public Task<UserAggregateBase> CreateAsync(CancellationToken ct) => Task.FromResult<UserAggregateBase>(new TestUser());
}

public sealed class PingEndpoints : IHasEndpoints
{
    /// <summary>
    /// Answers "pong" under the rate limiter's "auth" policy.
    /// </summary>
    public void MapEndpoints(IEndpointRouteBuilder builder) =>
        builder.MapGet("/test/ping", () => "pong").RequireRateLimiting("auth");
}

/// <summary>
/// A web host joined the way a caller joins the library: AddCommon, the middleware and the endpoints,
/// on a database of its own in the scripts' PostgreSQL.
/// </summary>
internal static class TestHost
{
    /// <summary>
    /// The DALNOTOR_PG environment variable overrides the server; otherwise a local PostgreSQL on
    /// port 55432 is used.
    /// </summary>
    private static readonly string Server = Environment.GetEnvironmentVariable("DALNOTOR_PG")
                                            ?? "Host=127.0.0.1;Port=55432;Username=postgres;Password=postgres";

    /// <summary>
    /// The "N" format writes the Guid as 32 hex digits without dashes, so every call names a new
    /// database on the same server.
    /// </summary>
    public static string NewDatabase() => $"{Server};Database=dalnotor_{Guid.NewGuid():N}";

    /// <summary>
    /// Keys nest under CommonOptions by ':' and "Origins:0" is the first element of that array;
    /// with no connection string given, a new database is named.
    /// </summary>
    public static Dictionary<string, string?> Settings(string? connectionString = null) => new()
    {
        ["CommonOptions:Application:BackendApiBaseUrl"] = "http://127.0.0.1:5080",
        ["CommonOptions:Application:FrontEndBaseUrl"] = "http://127.0.0.1:3000",
        ["CommonOptions:Presentation:FrontendCors:Origins:0"] = "http://127.0.0.1:3000",
        ["CommonOptions:Infrastructure:Persistence:PostgresConnectionString"] = connectionString ?? NewDatabase(),
    };

    public static WebApplication Build(
        IDictionary<string, string?> settings,
        string environment = "Testing",
        Action<IServiceCollection>? services = null)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions
        {
            EnvironmentName = environment,
            ApplicationName = "Dalnotor.Common.Tests"
        });
        // The in-memory test server replaces Kestrel, so the host opens no port.
        builder.WebHost.UseTestServer();
        // Removes the default sources, such as appsettings files and environment variables, so
        // only the given settings are visible.
        builder.Configuration.Sources.Clear();
        builder.Configuration.AddInMemoryCollection(settings);
        // The caller's registrations run before AddCommon.
        services?.Invoke(builder.Services);

        // The test assembly is passed in, and that is where the pipeline tests' commands,
        // validators and handlers are declared.
        new RegistrarCommon(builder.Services, builder.Logging, builder.Configuration, builder.Environment, Assembly.GetExecutingAssembly())
            .AddCommon<TestDbContext, TestUserCreator>();

        var app = builder.Build();
        // Middleware is added in this order: enrichment, then the rate limiter, then health-check
        // and application endpoints.
        RegistrarCommon.UseEnrichMiddleware(app);
        app.UseRateLimiter();
        RegistrarCommon.MapHealthcheckEndpoints(app);
        RegistrarCommon.MapApplicationEndpoints(app);
        return app;
    }

    public static async Task<WebApplication> StartAsync(
        IDictionary<string, string?>? settings = null,
        string environment = "Testing",
        Action<IServiceCollection>? services = null)
    {
        // Without settings, Settings() supplies the defaults and a newly named database.
        var app = Build(settings ?? Settings(), environment, services);
        await app.StartAsync();
        return app;
    }
}
