using Microsoft.EntityFrameworkCore.ValueGeneration;

namespace Dalnotor.Common.Infrastructure.Persistence.ValueGenerators;

/// <summary>
/// Generator for strongly typed Guid identifiers; only marks its values as permanent and generates
/// nothing itself.
/// </summary>
internal sealed class ValueObjectGuidValueGenerator<TId> : ValueGenerator<TId>
	where TId : struct, IValueObject<TId, Guid>
{
	public override bool GeneratesTemporaryValues => false;
}
