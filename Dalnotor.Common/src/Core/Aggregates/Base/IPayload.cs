namespace Dalnotor.Common.Core.Aggregates.Base;

/// <summary>
/// Marker of every payload stored as JSON with its concrete type.
/// </summary>
public interface IPayload
{
}
