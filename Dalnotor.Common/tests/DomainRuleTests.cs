/*
 * Checks domain rules by building aggregates and entities directly, with no host or database, then
 * reading their state and their uncommitted events. The tests cover wallet balances, payment order
 * and invoice states, subscription renewal, game server connections and entitlement payloads, and
 * outbox message state. A last test covers RCON command templates, online snapshot totals, coin
 * prices and S3 links. Each test uses only its own fresh objects, plus one shared reward that is
 * only copied with `with`.
 */
using System.Globalization;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Aggregates.Base.Entitlements;
using Dalnotor.Common.Core.Aggregates.GameServers;
using Dalnotor.Common.Core.Aggregates.PaymentOrder;
using Dalnotor.Common.Core.Aggregates.PaymentOrder.Events;
using Dalnotor.Common.Core.Aggregates.User;
using Dalnotor.Common.Core.Aggregates.Wallet;
using Dalnotor.Common.Core.Aggregates.Wallet.Events;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.GameServers;
using Dalnotor.Common.Core.ValueObjects;
using Dalnotor.Common.Shared.Exceptions;

namespace Dalnotor.Common.Tests;

public sealed record KickCommand(string Player, decimal Hours) : RconCommandBase("kick {Player} {Hours}");

public sealed record BrokenCommand(string Player) : RconCommandBase("ban {Nobody}");

public sealed class DomainRuleTests
{
    /// <summary>
    /// Priced at 30 coins, which matches the 30 of every invoice that NewInvoice makes; `with`
    /// copies leave this instance unchanged.
    /// </summary>
    private static readonly TestReward Reward = new("Sword", Coin.Create(30m));

    [Fact]
    public void Wallet_debits_raise_and_credits_spend_the_balance()
    {
        // A debit of 50 raises the balance from 0 to 50 and raises no event.
        var wallet = new WalletAggregate(UserId.CreateNew());
        wallet.AddTransaction(WalletTransactionEntity.CreateDebit(Coin.Create(50m)));
        Assert.Equal(Coin.Create(50m), wallet.Balance);
        Assert.Empty(wallet.GetUncommittedEvents());

        // A credit of 51 exceeds the balance of 50 and throws; the next line checks that the
        // balance and the single transaction are unchanged.
        Assert.Throws<InvalidOperationException>(() =>
            wallet.AddTransaction(WalletTransactionEntity.CreateCredit(EntitlementId.CreateNew(), Reward with { Price = 51m })));
        Assert.Equal((Coin.Create(50m), 1), (wallet.Balance, wallet.Transactions.Count));

        // A credit equal to the whole balance is allowed: 50 − 50 = 0, and exactly one
        // TransactionCreditCreatedEvent is raised, partitioned by the wallet id.
        var credit = WalletTransactionEntity.CreateCredit(EntitlementId.CreateNew(), Reward with { Price = 50m });
        wallet.AddTransaction(credit);
        Assert.Equal(Coin.Create(0m), wallet.Balance);
        var raised = Assert.IsType<TransactionCreditCreatedEvent>(Assert.Single(wallet.GetUncommittedEvents()));
        Assert.Equal((credit.Id, wallet.Id.ToString()), (raised.TransactionId, raised.PartitionKey));

        // A zero debit and a negative credit price are refused when the transaction is created,
        // before any wallet sees them.
        Assert.Throws<InvalidOperationException>(() => WalletTransactionEntity.CreateDebit(Coin.Create(0m)));
        Assert.Throws<InvalidOperationException>(() => WalletTransactionEntity.CreateCredit(EntitlementId.CreateNew(), Reward with { Price = -1m }));
    }

    [Fact]
    public void Payment_order_and_invoice_follow_their_states()
    {
        var userId = UserId.CreateNew();
        var order = new PaymentOrderAggregate(userId, new EntitlementEntity(Reward));
        var invoice = NewInvoice();
        order.SetInvoice(invoice);
        // An order keeps its first invoice; a second one throws.
        Assert.Throws<InvalidOperationException>(() => order.SetInvoice(NewInvoice()));
        // While the invoice is pending, both outcomes throw CommonException rather than
        // InvalidOperationException.
        Assert.Throws<CommonException>(order.SetSuccess);
        Assert.Throws<CommonException>(() => order.SetFailed("pending"));

        // The first success fixes PaidAmount at 30; the later call with 99 leaves it at 30, and an
        // error after success throws.
        invoice.SetSuccess(30m);
        invoice.SetSuccess(99m);
        Assert.Equal(30m, invoice.PaidAmount);
        Assert.Throws<InvalidOperationException>(() => invoice.SetError("late"));
        // Succeeding twice still raises a single PaymentOrderCompleted, partitioned by the user
        // id, and a failure after completion throws.
        order.SetSuccess();
        order.SetSuccess();
        var completed = Assert.IsType<PaymentOrderCompleted>(Assert.Single(order.GetUncommittedEvents()));
        Assert.Equal((order.Id, userId.ToString()), (completed.OrderId, completed.PartitionKey));
        Assert.Throws<InvalidOperationException>(() => order.SetFailed("after"));

        // This order is built from a plain amount of 10 instead of an entitlement.
        var failing = new PaymentOrderAggregate(userId, 10m);
        // Failing needs an attached invoice: without one it throws, while an invoice already in
        // error lets the failure go through.
        Assert.Throws<CommonException>(() => failing.SetFailed("no invoice"));
        var failedInvoice = NewInvoice();
        failedInvoice.SetError("declined");
        failing.SetInvoice(failedInvoice);
        failing.SetFailed("declined");
        Assert.Equal((PaymentStatus.Failed, "declined", InvoiceStatus.Failed), (failing.Status, failing.Error, failedInvoice.Status));
    }

    [Fact]
    public void Subscription_renewal_extends_restarts_and_refuses_downgrades_while_active()
    {
        var user = new TestUser();
        // With no subscription, renewal starts now; the range from 9.9 to 10 days allows for the
        // time the test takes.
        user.RenewalSubscription(new TestSubscription(2, "Vip", TimeSpan.FromDays(10)));
        var firstEnd = user.Subscription!.ExpiredAt;
        Assert.InRange(firstEnd, DateTime.UtcNow.AddDays(9.9), DateTime.UtcNow.AddDays(10));

        // Renewing the same offer extends from the previous end: firstEnd + 30 days, not now + 30.
        user.RenewalSubscription(new TestSubscription(2, "Vip", TimeSpan.FromDays(30)));
        Assert.Equal(firstEnd.AddDays(30), user.Subscription.ExpiredAt);

        var lower = new TestSubscription(1, "Basic", TimeSpan.FromDays(5));
        var higher = new TestSubscription(3, "Gold", TimeSpan.FromDays(7));
        // An offer whose first number (1) is below the active one (2) is refused, and only the
        // higher offer (3) is listed as available.
        Assert.Throws<InvalidOperationException>(() => user.RenewalSubscription(lower));
        Assert.Equal([higher], user.Subscription.GetAvailableSubscriptions([lower, higher]));
        // Moving to a higher offer restarts the term from now, so it ends about 7 days out instead
        // of extending the current end.
        user.RenewalSubscription(higher);
        Assert.Equal(higher, user.Subscription.PayloadRequired);
        Assert.InRange(user.Subscription.ExpiredAt, DateTime.UtcNow.AddDays(6.9), DateTime.UtcNow.AddDays(7));

        // A −1 day duration gives an already expired subscription: every offer is available again,
        // and renewal counts 2 days from now.
        var expired = new UserSubscriptionEntity(new TestSubscription(3, "Gold", TimeSpan.FromDays(-1)));
        Assert.Equal([lower, higher], expired.GetAvailableSubscriptions([lower, higher]));
        expired.Renewal(higher with { Duration = TimeSpan.FromDays(2) });
        Assert.InRange(expired.ExpiredAt, DateTime.UtcNow.AddDays(1.9), DateTime.UtcNow.AddDays(2));
    }

    [Fact]
    public void Game_server_connections_keep_their_type_and_entitlements_their_payload_type()
    {
        // Connections keep the order they were added in: the Rcon one from the constructor, then
        // the Query one.
        var server = new GameServerAggregate("Main", "1.0", [new TestRcon("127.0.0.1", 1, "a")]);
        server.AddConnection(new TestQuery("127.0.0.1", 2));
        Assert.Equal([GameServerRemoteConnectionType.Rcon, GameServerRemoteConnectionType.Query], server.Connections.Select(c => c.Type));

        // The new payload must match the slot's type, so a Query payload in the Rcon slot throws.
        Assert.Throws<InvalidOperationException>(() => server.UpdateConnection(GameServerRemoteConnectionType.Rcon, new TestQuery("127.0.0.1", 3)));
        server.UpdateConnection(GameServerRemoteConnectionType.Rcon, new TestRcon("127.0.0.1", 4, "b"));
        Assert.Equal(4, server.GetRequiredConnection<TestRcon>().Port);
        // Removing a type that is already gone does not throw; one connection is left.
        server.RemoveConnection(GameServerRemoteConnectionType.Query);
        server.RemoveConnection(GameServerRemoteConnectionType.Query);
        Assert.Single(server.Connections);

        var entitlement = new EntitlementEntity(Reward);
        // The entitlement was built with a TestReward, so a payload of another type throws while a
        // TestReward copy is accepted.
        Assert.Throws<InvalidOperationException>(() =>
            entitlement.SetPayload(new EntitlementSubscription("Vip", 1m, new TestSubscription(1, "Vip", TimeSpan.FromDays(1)))));
        entitlement.SetPayload(Reward with { Name = "Axe" });
        Assert.Equal("Axe", entitlement.PayloadRequired.Name);
    }

    [Fact]
    public void Outbox_message_state_methods_set_status_error_attempts_and_retry()
    {
        // A new message starts as Created with 0 attempts and no retry time.
        var message = new OutboxMessageEntity(new TransactionCreditCreatedEvent(DomainEventId.CreateNew(), "p", WalletTransactionId.CreateNew(), DateTime.UtcNow));
        Assert.Equal((OutboxMessageStatus.Created, 0, null), (message.Status, message.AttemptCount, message.NextRetryAt));

        var retryAt = DateTime.UtcNow.AddMinutes(1);
        var asked = new List<int>();
        // The retry function receives the attempt number: 1, then 2 after SetInProgress, and its
        // result becomes NextRetryAt.
        message.SetFailed("first", n => { asked.Add(n); return retryAt; });
        message.SetInProgress();
        message.SetFailed("second", n => { asked.Add(n); return retryAt; });
        Assert.Equal([1, 2], asked);
        Assert.Equal((OutboxMessageStatus.Failed, "second", 2, retryAt), (message.Status, message.Error, message.AttemptCount, message.NextRetryAt));
        Assert.NotNull(message.ProcessedAt);

        // Failing without a retry function clears NextRetryAt.
        message.SetFailed("final");
        Assert.Null(message.NextRetryAt);
        // SetInPendingUnknown keeps an error and a processed time, while SetInPending clears both;
        // across these calls and SetCompleted the attempt count goes from 2 to 3.
        message.SetInPendingUnknown("unsure");
        Assert.Equal((OutboxMessageStatus.InPending, "unsure"), (message.Status, message.Error));
        Assert.NotNull(message.ProcessedAt);
        message.SetInPending();
        Assert.Equal((OutboxMessageStatus.InPending, null, null), (message.Status, message.Error, message.ProcessedAt));
        message.SetCompleted();
        Assert.Equal((OutboxMessageStatus.Succeeded, 3), (message.Status, message.AttemptCount));
        // SetCreated resets status, attempts and processed time to the state of a new message.
        message.SetCreated();
        Assert.Equal((OutboxMessageStatus.Created, 0, null), (message.Status, message.AttemptCount, message.ProcessedAt));
    }

    [Fact]
    public void Rcon_templates_snapshots_coins_and_s3_links()
    {
        var culture = CultureInfo.CurrentCulture;
        // de-DE writes 1.5 as "1,5", so the expected "1.5" shows that the template formats numbers
        // without the current culture; the finally block restores the culture for the code that
        // runs after.
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
        try
        {
            Assert.Equal("kick Steve 1.5", new KickCommand("Steve", 1.5m).GetExecutionCommand());
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
        Assert.Throws<SmartFormat.Core.Formatting.FormattingException>(() => new BrokenCommand("Steve").GetExecutionCommand());

        // Totals sum every server, including the one marked false: 3 + 4 = 7 online and 10 + 20 =
        // 30 maximum.
        var snapshot = GameServersOnlineSnapshot.FromServers(
        [
            new GameServerOnlineStatus(Guid.NewGuid(), "a", 3, 10, ["x", "y", "z"], true),
            new GameServerOnlineStatus(Guid.NewGuid(), "b", 4, 20, [], false)
        ]);
        Assert.Equal((7, 30), (snapshot.TotalCurrentOnline, snapshot.TotalMaxOnline));

        // 10 coins give 400 rubles and 5 dollars, that is 40 and 0.5 per coin.
        Assert.Equal((400m, 5m), (Coin.Create(10m).GetPriceInRub(), Coin.Create(10m).GetPriceInUsd()));

        var options = new CommonOptions.S3Options
        {
            Url = "http://127.0.0.1:9000", PublicBucket = "public", PrivateBucket = "private", AccessKey = "k", SecretKey = "s"
        };
        // false picks the private bucket; the URL is base URL, bucket and key, with the key's
        // space written as %20.
        var secret = new S3Link(options, false, "docs/a b.pdf");
        Assert.Equal(("private", "http://127.0.0.1:9000/private/docs/a%20b.pdf"), (secret.Bucket, secret.Url));
        var id = EntitlementId.CreateNew();
        // The icon key is entitlements/icons/ plus the id in D format and the given extension,
        // stored in the public bucket.
        var icon = EntitlementIconS3Link.Create(options, id, "png");
        Assert.Equal($"entitlements/icons/{id.Value:D}.png", icon.Key);
        Assert.Equal(("public", $"http://127.0.0.1:9000/public/entitlements/icons/{id.Value:D}.png"), (icon.Bucket, icon.Url));
    }

    /// <summary>
    /// Each call makes a new aggregator invoice id from a fresh Guid, so the invoices never share
    /// an id.
    /// </summary>
    private static PaymentInvoiceEntity NewInvoice() =>
        new(AggregatorInvoiceId.Create(Guid.NewGuid().ToString()), PaymentAggregator.Yoomoney, 30m, "RUB", DateTime.UtcNow.AddHours(1), "http://127.0.0.1/pay");
}
