/*
 * Stamps audit fields just before an asynchronous EF Core save. Tracked IAuditable entities being
 * added get creation and update time and user, while modified ones get only the update pair. One
 * save shares one UTC timestamp and one user name: the current user's name when that user is an
 * InternalUser, otherwise the literal System.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates.Base;
using static Dalnotor.Common.Core.Models.User;

namespace Dalnotor.Common.Infrastructure.Interceptors;

public sealed class UpdateAuditableInterceptor : SaveChangesInterceptor
{
    private readonly ICurrentUserProvider _currentUserProvider;

    public UpdateAuditableInterceptor(ICurrentUserProvider currentUserProvider)
    {
        _currentUserProvider = currentUserProvider;
    }
    
    public override async ValueTask<InterceptionResult<int>> SavingChangesAsync(DbContextEventData eventData, InterceptionResult<int> result, CancellationToken cancellationToken = default)
    {
        // With no context nothing is stamped, but the save still goes ahead through the base call.
        if (eventData.Context != null)
        {
            UpdateAuditableEntities(eventData.Context, _currentUserProvider);
        }
        
        return await base.SavingChangesAsync(eventData, result, cancellationToken);
    }

    private static void UpdateAuditableEntities(DbContext context, ICurrentUserProvider currentUserProvider)
    {
        void SetStringValue(EntityEntry entry, string propertyName, string propertyValue)
        {
            entry.Property(propertyName).CurrentValue = propertyValue;
        }
        
        void SetDateTimeValue(EntityEntry entry, string propertyName, DateTime utcNow)
        {
            entry.Property(propertyName).CurrentValue = utcNow;
        }

        var utcNow = DateTime.UtcNow;
        // By default, Entries runs change detection first, so edited but unmarked entities show up
        // as Modified; the array is a snapshot to iterate.
        var auditableEntries = context.ChangeTracker.Entries<IAuditable>().ToArray();
        var currentUserName = (currentUserProvider.GetUser() as InternalUser)?.UserName.Value ?? "System";

        foreach (var entry in auditableEntries)
        {
            if (entry.State == EntityState.Added)
            {
                SetDateTimeValue(entry, nameof(IAuditable.CreatedAt), utcNow);
                SetStringValue(entry, nameof(IAuditable.CreatedBy), currentUserName);
                SetDateTimeValue(entry, nameof(IAuditable.UpdatedAt), utcNow);
                SetStringValue(entry, nameof(IAuditable.UpdatedBy), currentUserName);
            }

            // CreatedAt and CreatedBy stay untouched here, and Deleted or Unchanged entries are
            // skipped entirely.
            if (entry.State == EntityState.Modified)
            {
                SetDateTimeValue(entry, nameof(IAuditable.UpdatedAt), utcNow);
                SetStringValue(entry, nameof(IAuditable.UpdatedBy), currentUserName);
            }
        }
    }
}
