using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ValueGeneration;

namespace Dalnotor.Common.Infrastructure.Persistence.ValueGenerators;

/// <summary>
/// Generator for strongly typed Guid identifiers: a version 7 id through TId.Create, marked as
/// permanent.
/// </summary>
internal sealed class ValueObjectGuidValueGenerator<TId> : ValueGenerator<TId>
	where TId : struct, IValueObject<TId, Guid>
{
	public override bool GeneratesTemporaryValues => false;

	public override TId Next(EntityEntry entry) => TId.Create(Guid.CreateVersion7());
}
