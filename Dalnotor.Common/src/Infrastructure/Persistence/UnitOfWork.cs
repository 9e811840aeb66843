/*
 * Runs a unit of work inside a read-committed database transaction on the injected context. The
 * delegate's Result decides the outcome: an error rolls back, success commits, and the same Result
 * is returned either way. The two overloads differ only in whether the Result carries a value.
 */
using System.Data;
using Microsoft.EntityFrameworkCore;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Results;

namespace Dalnotor.Common.Infrastructure.Persistence;

internal sealed class UnitOfWork<TContext>(TContext dbContext) : IUnitOfWork
    where TContext : DbContext
{
    public async Task<Result> RunInReadCommittedTransactionAsync(Func<Task<Result>> func, CancellationToken ct)
    {
        await using var transaction = await dbContext.Database.BeginTransactionAsync(IsolationLevel.ReadCommitted, ct);
        // If the delegate throws, neither branch runs; the transaction is disposed uncommitted,
        // which rolls it back, and the exception propagates.
        var res = await func();
        if (res.IsError)
        {
            await transaction.RollbackAsync(ct);
        }
        else
        {
            await transaction.CommitAsync(ct);
        }

        return res;
    }

    public async Task<Result<T>> RunInReadCommittedTransactionAsync<T>(
        Func<Task<Result<T>>> func,
        CancellationToken ct)
    {
        await using var transaction = await dbContext.Database.BeginTransactionAsync(IsolationLevel.ReadCommitted, ct);
        var res = await func();
        if (res.IsError)
        {
            await transaction.RollbackAsync(ct);
        }
        else
        {
            await transaction.CommitAsync(ct);
        }

        return res;
    }
}
