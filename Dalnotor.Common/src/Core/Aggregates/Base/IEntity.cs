/*
 * Minimal entity contract exposing only its creation time.
 */
namespace Dalnotor.Common.Core.Aggregates.Base;

public interface IEntity
{
    DateTime CreatedAt { get; }
}
