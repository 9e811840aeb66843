/*
 * Applies pending EF Core migrations when the host starts, in a fresh DI scope. Outside the
 * Testing environment, a distributed lock lets only one instance migrate at a time. In Testing,
 * migrations are skipped and the schema is created directly when none were applied. Any failure is
 * logged and rethrown, so the host does not finish starting.
 */
using Medallion.Threading;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Dalnotor.Common.Presentation.HostedServices;

public sealed class DatabaseMigratorHostedService<TDbContext>(
    IHostEnvironment environment,
    IServiceProvider serviceProvider,
    ILogger<DatabaseMigratorHostedService<TDbContext>> logger
) : IHostedService
    where TDbContext : DbContext
{
    /// <summary>
    /// The seeder hosted service uses the same lock name, so migrating and seeding never run at the
    /// same time across instances.
    /// </summary>
    private const int LockId = 1212001212;

    public async Task StartAsync(CancellationToken ct)
    {
        logger.LogInformation("Starting database migration...");
        await using var scope = serviceProvider.CreateAsyncScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<TDbContext>();

        if (environment.IsEnvironment("Testing"))
        {
            logger.LogWarning("Migrations skipped in Testing");
            var migrations = await dbContext.Database.GetAppliedMigrationsAsync(ct);
            // EnsureCreated runs only on a database with no applied migrations; one already
            // migrated is left as it is.
            if (!migrations.Any())
            {
                // Create database without invoking migration runner
                await dbContext.Database.EnsureCreatedAsync(ct);
            }

            return;
        }

        var lockProvider = scope.ServiceProvider.GetRequiredService<IDistributedLockProvider>();

        try
        {
            logger.LogInformation("Acquiring migration lock...");
            // Waits up to 30 seconds for the lock; if it is not acquired, the exception goes to
            // the catch below and startup fails.
            await using var @lock = await lockProvider.AcquireLockAsync(LockId.ToString(),
                TimeSpan.FromSeconds(30), ct);
            logger.LogInformation("Lock acquired. Applying migrations...");
            await dbContext.Database.MigrateAsync(ct);
            logger.LogInformation("Migrations applied successfully.");
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Migration failed");
            throw;
        }
    }
    
    public Task StopAsync(CancellationToken ct)
    {
        return Task.CompletedTask;
    }
}
