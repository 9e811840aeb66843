/*
 * Event raised when a payment order succeeds, carrying the order id alongside the usual event
 * fields.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.PaymentOrder.Events;

public sealed record PaymentOrderCompleted(DomainEventId Id, PaymentOrderId OrderId, string PartitionKey, DateTime OccuredAt) : IDomainEvent;
