/*
 * Sets up the shared EF Core mapping that each derived configuration here runs first through
 * base.Configure. Every entity gets a uuid primary key converted from its typed id and a required
 * timestamptz CreatedAt. Auditing columns, a row-version token and jsonb payload columns are added
 * only when the entity's CLR type implements the matching marker interface. The payload interfaces
 * are generic, so their payload type is found by reflection and passed to a private static helper.
 */
namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Base;

using System.Linq.Expressions;
using System.Reflection;
using Core.Aggregates.Base;
using Extensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ValueConverters;

public abstract class EntityBaseConfiguration<TEntity, TId> : IEntityTypeConfiguration<TEntity>
    where TEntity : EntityBase<TId>
    where TId : struct, IValueObject<TId, Guid>
{
    public virtual void Configure(EntityTypeBuilder<TEntity> builder)
    {
        builder.HasKey(e => e.Id);
        // ValueGeneratedNever stops EF Core from creating keys, so each entity must already carry
        // its Id before it is inserted.
        builder.Property(e => e.Id).HasColumnType("uuid").ValueGeneratedNever().HasConversion<ValueObjectConverter<TId, Guid>>().IsRequired();

        builder.Property(e => e.CreatedAt).HasColumnType("timestamptz").IsRequired();

        // Configure auditable properties for aggregates
        if (typeof(IAuditable).IsAssignableFrom(builder.Metadata.ClrType))
        {
            // These properties are named by string because TEntity is not statically known to have
            // them. Only the IAuditable check above guarantees that they exist.
            builder.Property("UpdatedAt").HasColumnType("timestamptz").IsRequired();
            builder.Property("CreatedBy").HasColumnType("text").IsRequired();
            builder.Property("UpdatedBy").HasColumnType("text").IsRequired();
        }

        // Configure optimistic concurrency for aggregates
        if (typeof(IHasOptimisticConcurrency).IsAssignableFrom(builder.Metadata.ClrType))
        {
            // IsRowVersion makes the column a concurrency token that changes on every update, so
            // saving an outdated copy of the row raises a concurrency exception.
            builder.Property("RowVersion").IsRowVersion();
        }

        // Check if entity implements IHasPayload<T> or IHasPayloadRequired<T> and configure JSON properly
        var interfaces = builder.Metadata.ClrType.GetInterfaces();

        // Optional payload (IHasPayload<T>)
        Type? payloadInterface = interfaces
            .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IHasPayload<>));

        // FirstOrDefault uses only the first closed IHasPayload<> found. The two payload checks
        // are independent, so a type implementing both interfaces gets both columns.
        if (payloadInterface != null)
        {
            var payloadType = payloadInterface.GetGenericArguments()[0];

            // Dynamically invoke the generic method
            var method = typeof(EntityBaseConfiguration<TEntity, TId>)
                .GetMethod(nameof(ConfigureOptionalPayload), BindingFlags.NonPublic | BindingFlags.Static)!
                .MakeGenericMethod(payloadType);
            // Property<TPayload> needs the payload type at compile time, but it is only known here
            // at runtime. The target is null because the helper is static.
            method.Invoke(null, [builder]);
        }

        // Required payload (IHasPayloadRequired<T>)
        Type? payloadRequiredInterface = interfaces
            .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IHasPayloadRequired<>));

        if (payloadRequiredInterface != null)
        {
            var payloadType = payloadRequiredInterface.GetGenericArguments()[0];

            // Dynamically invoke the generic method
            var method = typeof(EntityBaseConfiguration<TEntity, TId>)
                .GetMethod(nameof(ConfigureRequiredPayload), BindingFlags.NonPublic | BindingFlags.Static)!
                .MakeGenericMethod(payloadType);
            method.Invoke(null, [builder]);
        }
    }

    private static void ConfigureOptionalPayload<TPayload>(EntityTypeBuilder<TEntity> builder)
        where TPayload : class, IPayload
    {
        builder.Property<TPayload>("Payload").HasColumnType("jsonb").HasJsonConversion();
    }

    private static void ConfigureRequiredPayload<TPayload>(EntityTypeBuilder<TEntity> builder)
        where TPayload : class, IPayload
    {
        builder.Property<TPayload>("PayloadRequired").HasColumnType("jsonb").HasJsonConversionRequired().IsRequired();
    }
}
