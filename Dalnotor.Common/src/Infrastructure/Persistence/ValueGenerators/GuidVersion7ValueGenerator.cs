/*
 * Value generator that produces time-ordered version 7 Guids, marked as permanent so EF keeps them
 * as the saved key.
 */
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ValueGeneration;

namespace Dalnotor.Common.Infrastructure.Persistence.ValueGenerators;

internal sealed class GuidVersion7ValueGenerator : ValueGenerator<Guid>
{
    public override bool GeneratesTemporaryValues => false;
    
    public override Guid Next(EntityEntry entry)
    {
        return Guid.CreateVersion7();
    }
}
