namespace Dalnotor.Common.Core.Aggregates.Base;

/// <summary>
/// Marker of a value stored under a key in KeyValueEntity.
/// </summary>
public interface IKeyValuePayload : IPayload
{
}
