/*
 * Exposes the row version used to detect concurrent updates.
 */
namespace Dalnotor.Common.Core.Aggregates.Base;

public interface IHasOptimisticConcurrency
{
    uint RowVersion { get; }
}
