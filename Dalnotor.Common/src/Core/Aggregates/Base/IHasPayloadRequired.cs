/*
 * Exposes a non-nullable payload, unlike the optional Payload contract.
 */
namespace Dalnotor.Common.Core.Aggregates.Base;

public interface IHasPayloadRequired<out TPayload> where TPayload : IPayload
{
    TPayload PayloadRequired { get; }
}
