/*
 * Stores a payload under a string key that is set once in Create and never changed afterwards.
 */
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Aggregates;

/// <summary>
/// Обертка для key-value записей.
/// </summary>
public sealed class KeyValueEntity : EntityBase<KeyValueId>, IHasPayloadRequired<IKeyValuePayload>
{
    public string Key { get; private set; }

    public IKeyValuePayload PayloadRequired { get; private set; }

    private KeyValueEntity() { } // для ef core

    public static KeyValueEntity Create(string key, IKeyValuePayload payload) =>
        new()
        {
            Key = key,
            PayloadRequired = payload
        };

    /// <summary>
    /// Unlike the entitlement entity, any implementation is accepted here, with no check on the
    /// payload's type.
    /// </summary>
    public void ReplacePayload(IKeyValuePayload payload)
        => PayloadRequired = payload;
}
