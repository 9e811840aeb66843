/*
 * Domain event recording that a wallet credit transaction was created, carrying that transaction's
 * id.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.Wallet.Events;

public sealed record TransactionCreditCreatedEvent(
    DomainEventId Id,
    string PartitionKey,
    WalletTransactionId TransactionId,
    DateTime OccuredAt
) : IDomainEvent;
