/*
 * Before each async save, stamps timestamps and actor names on tracked entities. IEntity entries
 * get CreatedAt when added. IAuditable entries get created and updated time and actor when added,
 * and only updated time and actor when modified. The actor is the current internal user's name, or
 * "System" otherwise.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates.Base;
using static Dalnotor.Common.Core.Models.User;

namespace Dalnotor.Common.Infrastructure.Persistence.Interceptors;

internal sealed class UpdateAuditableInterceptor : SaveChangesInterceptor
{
    private readonly ICurrentUserProvider _currentUserProvider;
    
    public UpdateAuditableInterceptor(ICurrentUserProvider currentUserProvider)
    {
        _currentUserProvider = currentUserProvider;
    }
    
    public override ValueTask<InterceptionResult<int>> SavingChangesAsync(
        DbContextEventData eventData,
        InterceptionResult<int> result,
        CancellationToken cancellationToken = default)
    {
        if (eventData.Context is not null)
            UpdateAuditableEntities(eventData.Context, _currentUserProvider);

        return base.SavingChangesAsync(eventData, result, cancellationToken);
    }

    private static void UpdateAuditableEntities(DbContext context, ICurrentUserProvider currentUserProvider)
    {
        // One timestamp is taken for the whole save, so every entity stamped in it shares the same
        // value.
        var utcNow = DateTime.UtcNow;
        
        // Falls back to "System" when there is no current user or the user is not an InternalUser.
        var actor = (currentUserProvider.GetUser() as InternalUser)?.UserName.Value ?? "System";
        
        // Properties are set through the entry by name, which works even though the entity setters
        // are private.
        void SetStringValue(EntityEntry entry, string propertyName, string propertyValue) => 
            entry.Property(propertyName).CurrentValue = propertyValue;

        void SetDateTimeValue(EntityEntry entry, string propertyName, DateTime utcNow) => 
            entry.Property(propertyName).CurrentValue = utcNow;

        // ToArray takes a snapshot of the entries before any of them are changed.
        var normalEntities = context.ChangeTracker
            .Entries<IEntity>()
            .ToArray();
        
        foreach (var entity in normalEntities)
        {
            // Only added entities get CreatedAt, so modified ones keep their stored value.
            if (entity.State == EntityState.Added)
                SetDateTimeValue(entity, nameof(IEntity.CreatedAt), utcNow);
        }
        
        var auditableEntities = context.ChangeTracker
            .Entries<IAuditable>()
            .ToArray();

        foreach (var entity in auditableEntities)
        {
            // On insert the updated fields match the created ones: a row added at 10:00 by an
            // internal user gets CreatedAt and UpdatedAt of 10:00, with that user's name as both
            // CreatedBy and UpdatedBy.
            if (entity.State == EntityState.Added)
            {
                SetDateTimeValue(entity, nameof(IAuditable.CreatedAt), utcNow);
                SetStringValue(entity, nameof(IAuditable.CreatedBy), actor);
                
                SetDateTimeValue(entity, nameof(IAuditable.UpdatedAt), utcNow);
                SetStringValue(entity, nameof(IAuditable.UpdatedBy), actor);
            }

            // Modified entries refresh only the updated time and actor, and their created fields
            // stay as stored.
            if (entity.State == EntityState.Modified)
            {
                SetDateTimeValue(entity, nameof(IAuditable.UpdatedAt), utcNow);                
                SetStringValue(entity, nameof(IAuditable.UpdatedBy), actor);
            }
        }
    }
}
