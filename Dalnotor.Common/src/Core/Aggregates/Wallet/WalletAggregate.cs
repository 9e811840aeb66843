/*
 * Keeps a user's coin balance in step with the transaction list. AddTransaction validates a
 * transaction, appends it, adjusts the balance and raises a domain event when the transaction
 * carries an entitlement payload. After construction, Balance changes only through AddTransaction.
 * RowVersion backs optimistic concurrency checks.
 */
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Aggregates.Wallet.Events;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.ValueObjects;
using System;
using System.Collections.Generic;

namespace Dalnotor.Common.Core.Aggregates.Wallet;

/// <summary>
/// Агрегат кошелька пользователя
/// </summary>
public sealed class WalletAggregate : Aggregate<WalletId>, IHasOptimisticConcurrency
{
    /// <summary>
    /// Id пользователя
    /// </summary>
    public UserId UserId { get; init; }

    /// <summary>
    /// Текущий баланс
    /// </summary>
    public Coin Balance { get; private set; }

    private List<WalletTransactionEntity> _transactions;
    
    /// <summary>
    /// Транзакции в рамках данного агрегата
    /// </summary>
    public IReadOnlyCollection<WalletTransactionEntity> Transactions => _transactions;

    public WalletAggregate(UserId userId)
    {
        UserId = userId;
        Balance = decimal.Zero;
        _transactions = new List<WalletTransactionEntity>();
    }

    public void AddTransaction(WalletTransactionEntity transaction)
    {
        // Refuses to add when the list is null rather than starting an empty one, because the
        // balance would then no longer match the stored transactions.
        if (_transactions == null)
        {
            throw new InvalidOperationException("Транзакции не загружены");
        }
        
        // A credit spends coins: with a balance of 50, a credit of 80 throws, while a credit of
        // exactly 50 passes and leaves 0.
        if (transaction.Type == TransactionType.Credit && Balance.Value < transaction.Amount.Value)
        {
            throw new InvalidOperationException("Недостаточный баланс");
        }
        
        _transactions.Add(transaction);

        // The list is appended before the balance is computed, so an unknown Type throws only
        // after the transaction is already in the list.
        Balance = transaction.Type switch
        {
            TransactionType.Debit => Balance + transaction.Amount,
            TransactionType.Credit => Balance - transaction.Amount,
            _ => throw new ArgumentOutOfRangeException(nameof(transaction), transaction.Type, "Unexpected value for Type.")
        };

        // Only credits can carry a payload, since debits with one are rejected at creation, so
        // this event fires for credits that carry an entitlement.
        if (transaction.Payload != null)
        {
            AddEvent(new TransactionCreditCreatedEvent(
                DomainEventId.Create(Guid.CreateVersion7()),
                Id.ToString(),
                transaction.Id,
                DateTime.UtcNow
            ));
        }
    }

    public uint RowVersion { get; private set; }
}
