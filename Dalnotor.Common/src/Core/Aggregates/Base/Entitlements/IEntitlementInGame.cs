/*
 * Entitlement that additionally belongs to a specific game server.
 */
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates.Base.Entitlements;

public interface IEntitlementInGame : IEntitlement, IPayload
{
    GameServerId GameServerId { get; }
}
