/*
 * Supplies an ApplicationDbContextBase instance to callers through its single accessor method.
 */
using Dalnotor.Common.Infrastructure.Persistence;

namespace Dalnotor.Common.Infrastructure;

public interface IDbContextProvider
{
    ApplicationDbContextBase GetContext();
}
