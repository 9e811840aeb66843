/*
 * Identity user keyed by Guid that carries a full name, gender and audit fields. The public
 * constructor unwraps the user id, username and email value objects into the Identity base
 * properties.
 */
using Microsoft.AspNetCore.Identity;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Infrastructure.Persistence.Identity;

public sealed class ApplicationUser : IdentityUser<Guid>, IAuditable
{
    public string FullName { get; private init; } = null!;
    
    // ReSharper disable once UnusedMember.Local
    public string Gender { get; private init; } = null!;
    
    /// <summary>
    /// These audit fields have private init setters; the audit interceptor sets them by property
    /// name through the change tracker.
    /// </summary>
    public string UpdatedBy { get; private init; } = null!;
    public string CreatedBy { get; private init; } = null!;
    public DateTime UpdatedAt { get; private init; }
    public DateTime CreatedAt { get; private init; }

    /// <summary>
    /// Private parameterless constructor, available to EF when it materializes rows.
    /// </summary>
    private ApplicationUser()
    {
    }
    
    public ApplicationUser(UserId userId, Username userName, AppEmail appEmail, string fullName, string gender)
    {
        Id = userId.Value;
        UserName = userName.Value;
        Email = appEmail.Value;
        
        FullName = fullName;
        Gender = gender;
    }
}
