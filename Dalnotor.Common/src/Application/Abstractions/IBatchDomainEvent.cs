/*
 * MediatR notification carrying a batch of domain events of one covariant type.
 */
using MediatR;
using Dalnotor.Common.Core.Abstractions;

namespace Dalnotor.Common.Application.Abstractions;

public interface IBatchDomainEvent<out TDomainEvent> : INotification where TDomainEvent : IDomainEvent
{
    IEnumerable<TDomainEvent> Events { get; }
}
