/*
 * Domain event for a created user, carrying its id, time and partition key.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.User.Events;

public sealed record UserCreated(
  DomainEventId Id,
  DateTime OccuredAt,
  string PartitionKey
) : IDomainEvent;
