/*
 * Runs a Result-returning operation inside a read-committed transaction, in plain and
 * value-returning forms.
 */
using Dalnotor.Common.Core.Results;

namespace Dalnotor.Common.Core.Abstractions;

public interface IUnitOfWork
{
    Task<Result> RunInReadCommittedTransactionAsync(Func<Task<Result>> func, CancellationToken ct);

    Task<Result<T>> RunInReadCommittedTransactionAsync<T>(Func<Task<Result<T>>> func, CancellationToken ct);
}
