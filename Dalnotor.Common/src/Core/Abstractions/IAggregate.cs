/*
 * Aggregate contract exposing the domain events it recorded but has not yet committed.
 */
namespace Dalnotor.Common.Core.Abstractions;

public interface IAggregate
{
    IReadOnlyCollection<IDomainEvent> GetUncommittedEvents(); // publish these
}
