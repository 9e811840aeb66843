/*
 * Identity role type keyed by Guid, with no added members.
 */
using Microsoft.AspNetCore.Identity;

namespace Dalnotor.Common.Infrastructure.Persistence.Identity;

public sealed class ApplicationRole : IdentityRole<Guid>
{
}
