/*
 * Audit fields recording who created and last updated a record, and when.
 */
namespace Dalnotor.Common.Core.Aggregates.Base;

public interface IAuditable
{
    string? UpdatedBy { get; }

    string? CreatedBy { get; }

    DateTime UpdatedAt { get; }

    DateTime CreatedAt { get; }
}
