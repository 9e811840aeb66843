/*
 * EF value converter for struct value objects. It writes the wrapped Value and reads by calling
 * the type's public static Create method, which is found by reflection and built into an
 * expression lambda that EF uses as the conversion.
 */
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Dalnotor.Common.Infrastructure.Persistence.ValueGenerators;

namespace Dalnotor.Common.Infrastructure.Persistence.ValueConverters;

public sealed class ValueObjectConverter<TId, TIdType> : ValueConverter<TId, TIdType>
    where TId : struct, IValueObject<TId, TIdType>
{
    public ValueObjectConverter() : base(v => v.Value, Create())
    {
    }

    // ReSharper disable once UnusedMember.Local
    private static Expression<Func<TIdType, TId>> Create()
    {
        var valueParameterExpression = Expression.Parameter(typeof(TIdType), "value");

        // The GetMethod result is null-forgiven, so a TId without a public static Create fails
        // when the converter is constructed.
        var body = Expression.Call(
            typeof(TId).GetMethod(
                nameof(IValueObject<TId, TIdType>.Create), 
                BindingFlags.Public | BindingFlags.Static)!,
            valueParameterExpression
        );

        return Expression.Lambda<Func<TIdType, TId>>(body, valueParameterExpression);
    }
}
