/*
 * Event record whose id, time and partition key are all supplied by its creator.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.PaymentOrder.Events;

public sealed record PaymentOrderCaptureTriggeredEvent(DomainEventId Id, DateTime OccuredAt, string PartitionKey) : IDomainEvent;
