/*
 * Runs every registered ISeeder when the host starts, from one DI scope and under a distributed
 * lock. Seeders run one at a time, in registration order, each awaited before the next begins. A
 * failure is logged and rethrown, which stops the remaining seeders and the host start.
 */
using Medallion.Threading;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Dalnotor.Common.Presentation.Abstractions;

namespace Dalnotor.Common.Presentation.HostedServices;

public sealed class DatabaseSeederHostedService(
    IServiceProvider serviceProvider,
    ILogger<DatabaseSeederHostedService> logger) : IHostedService
{
    /// <summary>
    /// Same lock name as the migrator, so seeding cannot overlap a migration on any instance.
    /// </summary>
    private const int LockId = 1212001212;
    private readonly ILogger<DatabaseSeederHostedService> _logger = logger;
    private readonly IServiceProvider _serviceProvider = serviceProvider;
    
    public async Task StartAsync(CancellationToken ct)
    {
        _logger.LogInformation("Starting database seeding...");
        await using var scope = _serviceProvider.CreateAsyncScope();
        var lockProvider = scope.ServiceProvider.GetRequiredService<IDistributedLockProvider>();
        var seeders = scope.ServiceProvider.GetServices<ISeeder>();

        try
        {
            _logger.LogInformation("Acquiring seeding lock...");
            await using var @lock = await lockProvider.AcquireLockAsync(LockId.ToString(), TimeSpan.FromSeconds(30), ct);
            _logger.LogInformation("Lock acquired. Seeding database..");
            // Resolving a seeder does not run it; each runs only here, after the lock is held.
            foreach (var seeder in seeders)
            {
                await seeder.SeedAsync(ct);
            }
            _logger.LogInformation("Database seeding completed.");
        }
        catch (Exception ex)
        {
            // Rethrowing makes a failed or timed-out lock acquisition stop startup, not just log a
            // warning.
            _logger.LogError(ex, "Database seeding failed");
            throw;
        }
    }
    public Task StopAsync(CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }
}
