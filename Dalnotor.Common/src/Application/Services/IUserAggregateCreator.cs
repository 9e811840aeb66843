/*
 * Asynchronously produces a new user aggregate, typed as its UserAggregateBase base.
 */
using Dalnotor.Common.Core.Aggregates.User;

namespace Dalnotor.Common.Application.Services;

public interface IUserAggregateCreator
{
    Task<UserAggregateBase> CreateAsync(CancellationToken ct);
}
