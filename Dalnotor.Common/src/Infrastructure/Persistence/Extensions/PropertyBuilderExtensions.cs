/*
 * Property builder extensions for EF value conversions. Enums are stored as their names, and
 * payload objects are stored as JSON strings through PayloadJsonSerializer, in an optional form
 * and a required form.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalnotor.Common.Core.Aggregates.Base;

namespace Dalnotor.Common.Infrastructure.Persistence.Extensions;

public static class PropertyBuilderExtensions
{
    public static PropertyBuilder<TEnum> HasEnumConversion<TEnum>(this PropertyBuilder<TEnum> builder) 
        where TEnum : struct, Enum
    {
        // Stores the member name, so a Failed value becomes the string "Failed" and is read back
        // by name.
        var converter = new EnumToStringConverter<TEnum>();

        return builder.HasConversion<string>(converter);
    }

    public static PropertyBuilder<TPayload> HasJsonConversion<TPayload>(this PropertyBuilder<TPayload> builder)
        where TPayload : class, IPayload
    {
        // A null payload is written as null rather than passed to the serializer.
        Expression<Func<TPayload, string>> toProvider = 
            v => v == null ? null! : PayloadJsonSerializer.Serialize(v);

        // A null or empty column value reads back as a null payload without being deserialized.
        Expression<Func<string, TPayload>> fromProvider
            = v => string.IsNullOrEmpty(v) ? null! : PayloadJsonSerializer.Deserialize<TPayload>(v);
        
        // ReSharper disable once SuspiciousTypeConversion.Global
        builder.HasConversion<string>(toProvider, fromProvider);

        return builder;
    }
    
    public static PropertyBuilder<TPayload> HasJsonConversionRequired<TPayload>(this PropertyBuilder<TPayload> builder)
        where TPayload : class, IPayload
    {
        // This form has no null handling, so every value goes straight to the serializer in both
        // directions.
        builder.HasConversion<string>(v => PayloadJsonSerializer.Serialize(v), v => PayloadJsonSerializer.Deserialize<TPayload>(v));

        return builder;
    }
}
