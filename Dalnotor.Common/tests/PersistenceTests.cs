/*
 * Integration tests that save domain aggregates through the shared DbContext into PostgreSQL, read
 * them back and check mapping, audit stamping, outbox rows and transaction rollback. Each test
 * starts its own host through TestHost, which gets a newly named database by default. The Save
 * helper runs every write in a new DI scope and DbContext. Reads then happen in yet another scope,
 * so assertions see what the database stored rather than instances still tracked by the writing
 * context. The round-trip test also expects the database to refuse a second wallet for one user
 * and a repeated key-value key.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates;
using Dalnotor.Common.Core.Aggregates.Base.Entitlements;
using Dalnotor.Common.Core.Aggregates.GameServers;
using Dalnotor.Common.Core.Aggregates.PaymentOrder;
using Dalnotor.Common.Core.Aggregates.User.Events;
using Dalnotor.Common.Core.Aggregates.Wallet;
using Dalnotor.Common.Core.Aggregates.Wallet.Events;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.Results;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Tests;

public sealed class PersistenceTests
{
    [Fact]
    public async Task Every_aggregate_round_trips_through_postgres()
    {
        // await using disposes the host when the test ends; StartAsync with no settings points it
        // at a database named fresh for this call, so rows from other tests never appear here.
        await using var app = await TestHost.StartAsync();
        var reward = new TestReward("Sword", Coin.Create(30m));
        var subscription = new TestSubscription(2, "Vip", TimeSpan.FromDays(30));
        var user = new TestUser();
        // Gives the user a subscription, which is later loaded through Include(u =>
        // u.Subscription) and expected to hand back this same TestSubscription record.
        user.RenewalSubscription(subscription);
        var entitlement = new EntitlementEntity(new EntitlementSubscription("Vip", Coin.Create(50m), subscription));
        var rewardEntitlement = new EntitlementEntity(reward);
        var wallet = new WalletAggregate(user.Id);
        // A debit of 100 and a credit for the 30-coin reward: the loaded balance is expected to be
        // 100 - 30 = 70, so the test expects a debit to add to the balance and a credit to take
        // the payload's price off it.
        wallet.AddTransaction(WalletTransactionEntity.CreateDebit(Coin.Create(100m)));
        wallet.AddTransaction(WalletTransactionEntity.CreateCredit(rewardEntitlement.Id, reward));
        var order = new PaymentOrderAggregate(user.Id, entitlement);
        // The invoice amount of 50 matches the subscription entitlement's price, and its expiry
        // lies one hour ahead of now.
        order.SetInvoice(new PaymentInvoiceEntity(AggregatorInvoiceId.Create("inv-1"), PaymentAggregator.Heleket, 50m, "USD",
            DateTime.UtcNow.AddHours(1), "http://127.0.0.1/pay"));
        var server = new GameServerAggregate("Main", "1.0");
        server.AddConnection(new TestRcon("127.0.0.1", 25575, "secret"));
        server.AddConnection(new TestQuery("127.0.0.1", 25565));

        // The user and both entitlements are saved on their own, before the wallet and order that
        // carry the user's id and the entitlement's id.
        await Save(app, db => db.AddRange(user, entitlement, rewardEntitlement));
        await Save(app, db => db.AddRange(wallet, order, server, KeyValueEntity.Create("motd", new TestKeyValue("hello"))));

        await using var scope = app.Services.CreateAsyncScope();
        var db = scope.ServiceProvider.GetRequiredService<TestDbContext>();
        // SingleAsync also proves that exactly one wallet row was written.
        var loadedWallet = await db.WalletAggregates.Include(w => w.Transactions).SingleAsync();
        Assert.Equal(Coin.Create(70m), loadedWallet.Balance);
        // Order() sorts by the enum's numeric value, so the comparison does not depend on load
        // order; the expected list assumes Debit has the lower value.
        Assert.Equal([TransactionType.Debit, TransactionType.Credit], loadedWallet.Transactions.Select(t => t.Type).Order());
        Assert.Equal(reward, loadedWallet.Transactions.Single(t => t.Type == TransactionType.Credit).Payload);
        var loadedOrder = await db.PaymentOrderAggregates.Include(o => o.Invoice).SingleAsync();
        // The order's amount is expected to be taken from the entitlement's price of 50, and its
        // nullable EntitlementId must be set.
        Assert.Equal((order.Id, Coin.Create(50m), entitlement.Id), (loadedOrder.Id, loadedOrder.Amount, loadedOrder.EntitlementId!.Value));
        // A freshly attached invoice is expected to start as Pending and keep its aggregator id
        // text.
        Assert.Equal((InvoiceStatus.Pending, "inv-1"), (loadedOrder.Invoice.Status, loadedOrder.Invoice.InvoiceId.Value));
        Assert.Equal(subscription, Assert.IsType<EntitlementSubscription>(loadedOrder.Payload).Subscription);
        var loadedUser = await db.UserAggregates.Include(u => u.Subscription).SingleAsync();
        Assert.Equal(subscription, loadedUser.Subscription!.PayloadRequired);
        var loadedServer = await db.GameServers.Include(s => s.Connections).SingleAsync();
        Assert.Equal("secret", loadedServer.GetRequiredConnection<TestRcon>().Password);
        Assert.Equal(25565, loadedServer.GetRequiredConnection<TestQuery>().Port);
        Assert.Equal(reward, (await db.Entitlements.SingleAsync(e => e.Id == rewardEntitlement.Id)).PayloadRequired);
        Assert.Equal(new TestKeyValue("hello"), (await db.KeyValues.SingleAsync()).PayloadRequired);
        // For a scalar SqlQueryRaw, EF Core reads the column named "Value", hence the alias; the
        // Status column is expected to hold the enum's name as text, not its number.
        var statusColumn = await db.Database.SqlQueryRaw<string>("SELECT \"Status\" AS \"Value\" FROM payment_orders").SingleAsync();
        Assert.Equal("Pending", statusColumn);

        // A second wallet for the same user id is expected to fail when the database saves it, not
        // before.
        await Assert.ThrowsAsync<DbUpdateException>(() => Save(app, db => db.Add(new WalletAggregate(user.Id))));
        // Same key "motd" as the row saved above, so this save is expected to hit the key's
        // uniqueness in the database.
        await Assert.ThrowsAsync<DbUpdateException>(() => Save(app, db => db.Add(KeyValueEntity.Create("motd", new TestKeyValue("again")))));
    }

    [Fact]
    public async Task Save_stamps_audit_fields_and_writes_events_as_outbox_rows()
    {
        await using var app = await TestHost.StartAsync();
        // The tests set HttpContext on this accessor to choose who a save is stamped by; with no
        // context the stamp is expected to be "System".
        var accessor = app.Services.GetRequiredService<IHttpContextAccessor>();
        var reward = new EntitlementEntity(new TestReward("Shield", Coin.Create(5m)));
        var user = new TestUser();
        var wallet = new WalletAggregate(user.Id);
        wallet.AddTransaction(WalletTransactionEntity.CreateDebit(Coin.Create(10m)));
        wallet.AddTransaction(WalletTransactionEntity.CreateCredit(reward.Id, reward.PayloadRequired));
        // Saved with no HttpContext set, so both rows are expected to be created by "System".
        await Save(app, db => db.AddRange(reward, user));

        // From here on the saves run as alice, whose principal gets a fresh NameIdentifier from
        // TestPrincipals.
        accessor.HttpContext = new DefaultHttpContext { User = TestPrincipals.Internal("alice") };
        await Save(app, db =>
        {
            db.Add(wallet);
            // This event is queued by hand rather than raised by an aggregate, and it is expected
            // to become an outbox row in the same save.
            db.EnqueueDomainEvent(new UserCreated(DomainEventId.CreateNew(), DateTime.UtcNow, user.Id.ToString()));
            // Attach tracks the stored reward as unchanged; SetActive then marks it modified, so
            // this save updates it and is expected to stamp UpdatedBy but leave CreatedBy as
            // "System".
            db.Entitlements.Attach(reward).Entity.SetActive(true);
        });
        // Cleared so that nothing later in the test runs as alice.
        accessor.HttpContext = null;

        await using var scope = app.Services.CreateAsyncScope();
        var db = scope.ServiceProvider.GetRequiredService<TestDbContext>();
        var loadedUser = await db.UserAggregates.SingleAsync();
        Assert.Equal(("System", "System"), (loadedUser.CreatedBy, loadedUser.UpdatedBy));
        // On insert both timestamps are expected to be set to the same value.
        Assert.Equal(loadedUser.CreatedAt, loadedUser.UpdatedAt);
        var loadedReward = await db.Entitlements.SingleAsync();
        Assert.Equal(("System", "alice"), (loadedReward.CreatedBy, loadedReward.UpdatedBy));
        // The reward was updated in a later save than the one that created it, so its UpdatedAt
        // must be later.
        Assert.True(loadedReward.UpdatedAt > loadedReward.CreatedAt);
        Assert.Equal("alice", (await db.WalletAggregates.SingleAsync()).CreatedBy);
        var events = await db.Set<OutboxMessageEntity>().Select(m => m.PayloadRequired).ToListAsync();
        // Two rows: the hand-queued UserCreated and one for the wallet's credit; the debit is
        // expected to add no outbox row.
        Assert.Equal(2, events.Count);
        var credit = Assert.Single(events.OfType<TransactionCreditCreatedEvent>());
        // The credit event is partitioned by the wallet id in text form, so events of one wallet
        // share a partition.
        Assert.Equal(wallet.Id.ToString(), credit.PartitionKey);
        Assert.Equal(wallet.Transactions.Single(t => t.Type == TransactionType.Credit).Id, credit.TransactionId);
        Assert.Single(events.OfType<UserCreated>());
    }

    [Fact]
    public async Task Unit_of_work_commits_success_and_rolls_back_an_error_result()
    {
        await using var app = await TestHost.StartAsync();

        // Pairs a key with the result the transaction body returns: "kept" with success, "dropped"
        // with a BadRequest failure.
        foreach (var (key, result) in new[] { ("kept", Result.Success()), ("dropped", Result.Fail("no", PublicErrorType.BadRequest)) })
        {
            await using var scope = app.Services.CreateAsyncScope();
            var db = scope.ServiceProvider.GetRequiredService<TestDbContext>();
            // The context and the unit of work come from the same scope, and the test expects the
            // failing run's already-saved row to be undone by the rollback.
            await scope.ServiceProvider.GetRequiredService<IUnitOfWork>().RunInReadCommittedTransactionAsync(async () =>
            {
                db.Add(KeyValueEntity.Create(key, new TestKeyValue(key)));
                // The row is written inside the open read-committed transaction; the result
                // returned next decides whether it is committed or rolled back.
                await db.SaveChangesAsync();
                return result;
            }, CancellationToken.None);
        }

        await using var check = app.Services.CreateAsyncScope();
        // Only the successful run's key may remain, which shows the error result rolled back a
        // save that had already run.
        Assert.Equal(["kept"], await check.ServiceProvider.GetRequiredService<TestDbContext>().KeyValues.Select(k => k.Key).ToListAsync());
    }

    /// <summary>
    /// Runs one change and SaveChangesAsync in its own scope and context, so every call starts with
    /// an empty change tracker, and the context is disposed before the caller reads anything.
    /// </summary>
    private static async Task Save(WebApplication app, Action<TestDbContext> change)
    {
        await using var scope = app.Services.CreateAsyncScope();
        var db = scope.ServiceProvider.GetRequiredService<TestDbContext>();
        change(db);
        await db.SaveChangesAsync();
    }
}
