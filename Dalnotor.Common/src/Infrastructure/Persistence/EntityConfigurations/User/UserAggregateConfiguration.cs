/*
 * Applies the shared user aggregate mapping, unchanged, to any concrete user type derived from
 * UserAggregateBase.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalnotor.Common.Core.Aggregates.User;
using Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Base;

namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.User;

internal sealed class UserAggregateConfiguration<TUser> : UserAggregateBaseConfiguration<TUser>
    where TUser : UserAggregateBase
{
}
