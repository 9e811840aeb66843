/*
 * Hands the injected concrete context back typed as the shared base, so callers reach common sets
 * without knowing the derived type.
 */
using Dalnotor.Common.Infrastructure.Persistence;

namespace Dalnotor.Common.Infrastructure;

internal sealed class DbContextProvider<TContext>(TContext dbContext) : IDbContextProvider
    where TContext : ApplicationDbContextBase
{
    public ApplicationDbContextBase GetContext()
    {
        return dbContext;
    }
}
