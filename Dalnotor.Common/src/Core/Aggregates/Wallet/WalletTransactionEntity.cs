/*
 * Represents one movement of coins in a wallet. CreateDebit adds coins without an entitlement,
 * while CreateCredit spends the entitlement's price and keeps the entitlement and its id. Both
 * factories go through one private constructor, which requires a positive amount and forbids an
 * entitlement on a debit.
 */
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Aggregates.Base.Entitlements;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.ValueObjects;
using System;

namespace Dalnotor.Common.Core.Aggregates.Wallet;

/// <summary>
/// Транзакция в рамках агрегата кошелька
/// </summary>
public sealed class WalletTransactionEntity : EntityBase<WalletTransactionId>, IHasPayload<IEntitlement>
{
    /// <summary>
    /// Id кошелька
    /// </summary>
    public WalletId WalletId { get; init; }

    /// <summary>
    /// Id полномочия
    /// </summary>
    public EntitlementId? EntitlementId { get; init; }

    /// <summary>
    /// Сумма транзакции
    /// </summary>
    public Coin Amount { get; init; }

    /// <summary>
    /// Тип транзакции
    /// </summary>
    public TransactionType Type { get; init; }

    /// <summary>
    /// Полезная информация
    /// </summary>
    public IEntitlement? Payload { get; private set; }

    private WalletTransactionEntity() { } // для ef core

    private WalletTransactionEntity(Coin amount, TransactionType type, EntitlementId? entitlementId, IEntitlement? entitlement)
    {
        // Zero and negative amounts are rejected, so an entitlement priced at 0 cannot be credited
        // either.
        if (amount.Value <= 0)
            throw new InvalidOperationException("Транзакция должна иметь сумму > 0");

        switch (type)
        {
            // Only debits are checked here, and the switch has no case for credits, which receive
            // their entitlement from CreateCredit.
            case TransactionType.Debit when entitlement is not null:
                throw new InvalidOperationException("Нельзя выдавать награду при пополнении кошелька");
        }

        Amount = amount;
        Type = type;
        Payload = entitlement;
        EntitlementId = entitlementId;
    }

    public static WalletTransactionEntity CreateDebit(Coin amount)
        => new(amount, TransactionType.Debit, null, null);

    /// <summary>
    /// The amount is taken from entitlement.Price, so the charge always equals the entitlement's
    /// price.
    /// </summary>
    public static WalletTransactionEntity CreateCredit(EntitlementId entitlementId, IEntitlement entitlement)
        => new(entitlement.Price, TransactionType.Credit, entitlementId, entitlement);
}
