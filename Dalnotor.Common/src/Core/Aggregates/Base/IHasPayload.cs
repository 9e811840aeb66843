/*
 * Exposes an optional payload, and being covariant, a more derived payload type converts upward.
 */
namespace Dalnotor.Common.Core.Aggregates.Base;

public interface IHasPayload<out TPayload> where TPayload : IPayload
{
    TPayload? Payload { get; }
}
