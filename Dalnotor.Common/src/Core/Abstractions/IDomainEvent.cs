/*
 * Domain event published as a MediatR notification, with an init-only id, partition key and
 * occurrence time.
 */
using System.Text.Json.Serialization;
using MediatR;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Abstractions;

public interface IDomainEvent : INotification, IPayload
{
    DomainEventId Id { get; init; }

    string PartitionKey { get; init; }

    DateTime OccuredAt { get; init; }
}
