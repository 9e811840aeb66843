/*
 * Defines the shared EF Core model: Identity users and roles with Guid keys, data protection keys,
 * wallets, payment orders, entitlements, key-values, game servers and an outbox of domain events.
 * A derived context picks its user aggregate type through the generic base, whose OnModelCreating
 * applies all entity configurations after the Identity model is built. The same step then sets
 * every foreign key to Restrict. The JSON helper serializes payloads with the same settings it
 * reads them with, so the type names it writes are the ones it expects back.
 */
using System.Collections.Immutable;
using Microsoft.AspNetCore.DataProtection.EntityFrameworkCore;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Aggregates.GameServers;
using Dalnotor.Common.Core.Aggregates.PaymentOrder;
using Dalnotor.Common.Core.Aggregates.User;
using Dalnotor.Common.Core.Aggregates.Wallet;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.GameServers;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Identity;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Payment;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.User;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Wallet;
using Dalnotor.Common.Infrastructure.Persistence.Identity;

namespace Dalnotor.Common.Infrastructure.Persistence;

public static class PayloadJsonSerializer
{
    /// <summary>
    /// TypeNameHandling.All writes a $type entry for every object, and ReadAhead lets Json.NET find
    /// that entry even when it is not the first property of an object.
    /// </summary>
    private static readonly JsonSerializerSettings Settings = new()
    {
        TypeNameHandling = TypeNameHandling.All,
        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
    };

    public static TPayload? Deserialize<TPayload>(string json) where TPayload : class, IPayload
    {
        return JsonConvert.DeserializeObject<TPayload>(json, Settings);
    }

    public static IPayload? Deserialize(string json, Type payloadType)
    {
        return (IPayload?) JsonConvert.DeserializeObject(json, payloadType, Settings);
    }

    public static string Serialize<TPayload>(TPayload payload) where TPayload : class, IPayload
    {
        return JsonConvert.SerializeObject(payload, Settings);
    }

}

/// <summary>
/// The generic layer is what actually builds the model; the non-generic base below only declares
/// the sets and has no OnModelCreating of its own.
/// </summary>
public abstract class ApplicationDbContextBase<TUser>(DbContextOptions options) : ApplicationDbContextBase(options)
    where TUser : UserAggregateBase
{
    public DbSet<TUser> UserAggregates { get; init; } = null!;

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // The Identity model must be built first, so that the later Restrict pass also covers the
        // foreign keys of the Identity tables.
        base.OnModelCreating(builder);
        ConfigureDbContextBase<TUser>(builder);
    }
}

public abstract class ApplicationDbContextBase(DbContextOptions options)
    : IdentityDbContext<ApplicationUser, ApplicationRole, Guid>(options), IDataProtectionKeyContext

{
    public DbSet<WalletAggregate> WalletAggregates { get; init; } = null!;
    public DbSet<PaymentOrderAggregate> PaymentOrderAggregates { get; init; } = null!;
    public DbSet<EntitlementEntity> Entitlements { get; init; } = null!;
    public DbSet<KeyValueEntity> KeyValues { get; init; } = null!;
    public DbSet<GameServerAggregate> GameServers { get; init; } = null!;

    protected DbSet<PaymentInvoiceEntity> PaymentInvoices { get; init; } = null!;
    internal DbSet<UserSubscriptionEntity> UserSubscriptions { get; init; } = null!;
    protected DbSet<WalletTransactionEntity> WalletTransactions { get; init; } = null!;
    protected DbSet<GameServerRemoteConnectionEntity> GameServerConnections { get; init; } = null!;
    internal DbSet<OutboxMessageEntity> OutboxMessages { get; init; } = null!;
    public DbSet<DataProtectionKey> DataProtectionKeys { get; init; } = null!;

    /// <summary>
    /// The message is only tracked here; it is written in the same SaveChanges call, and so the
    /// same transaction, as the aggregate changes that raised the event.
    /// </summary>
    public void EnqueueDomainEvent(IDomainEvent domainEvent)
    {
        OutboxMessages.Add(new OutboxMessageEntity(domainEvent));
    }

    /// <summary>
    /// The user aggregate and wallet configurations both take TUser, so they agree on the same user
    /// entity type.
    /// </summary>
    protected static void ConfigureDbContextBase<TUser>(ModelBuilder builder)
        where TUser : UserAggregateBase
    {
        builder.ApplyConfiguration(new UserAggregateConfiguration<TUser>());
        builder.ApplyConfiguration(new ApplicationUserConfiguration());
        builder.ApplyConfiguration(new ApplicationRoleConfiguration());
        builder.ApplyConfiguration(new OutboxMessageEntityConfiguration());
        builder.ApplyConfiguration(new EntitlementEntityConfiguration());
        builder.ApplyConfiguration(new KeyValueEntityConfiguration());
        builder.ApplyConfiguration(new PaymentInvoiceEntityConfiguration());
        builder.ApplyConfiguration(new PaymentOrderAggregateConfiguration());
        builder.ApplyConfiguration(new WalletTransactionEntityConfiguration());
        builder.ApplyConfiguration(new UserSubscriptionEntityConfiguration());
        builder.ApplyConfiguration(new WalletAggregateConfiguration<TUser>());
        builder.ApplyConfiguration(new GameServerAggregateConfiguration());
        builder.ApplyConfiguration(new GameServerRemoteConnectionEntityConfiguration());

        // This loop must stay after every ApplyConfiguration call: it overrides whatever delete
        // behavior those configurations set, so deleting a principal with dependents fails instead
        // of cascading.
        foreach (var fk in builder.Model.GetEntityTypes().SelectMany(e => e.GetForeignKeys()))
        {
            fk.DeleteBehavior = DeleteBehavior.Restrict;
        }
    }
}
