/*
 * Builds a web host, registers the shared library through RegistrarCommon with an example context,
 * user aggregate and user creator, and adds log enrichment, health checks and application
 * endpoints before it serves requests.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Dalnotor.Common;
using Dalnotor.Common.Application.Services;
using Dalnotor.Common.Core.Aggregates.User;
using Dalnotor.Common.Infrastructure.Persistence;

var builder = WebApplication.CreateBuilder(args);

new RegistrarCommon(builder.Services, builder.Logging, builder.Configuration, builder.Environment, Assembly.GetExecutingAssembly())
    .AddCommon<ExampleDbContext, ExampleUserCreator>();

var app = builder.Build();
// Middleware runs in the order it is added, so enrichment is in place before the mapped endpoints.
RegistrarCommon.UseEnrichMiddleware(app);
RegistrarCommon.MapHealthcheckEndpoints(app);
RegistrarCommon.MapApplicationEndpoints(app);
app.Run();

/// <summary>
/// What a caller supplies: its user aggregate, its context and the service that creates a user.
/// </summary>
public sealed class ExampleUser : UserAggregateBase
{
}

public sealed class ExampleDbContext(DbContextOptions<ExampleDbContext> options) : ApplicationDbContextBase<ExampleUser>(options)
{
}

public sealed class ExampleUserCreator : IUserAggregateCreator
{
    /// <summary>
    /// Returns a new user with no values set, typed as the base aggregate.
    /// </summary>
    public Task<UserAggregateBase> CreateAsync(CancellationToken ct) => Task.FromResult<UserAggregateBase>(new ExampleUser());
}
