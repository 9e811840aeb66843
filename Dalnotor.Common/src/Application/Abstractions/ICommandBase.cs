namespace Dalnotor.Common.Application.Abstractions;

/// <summary>
/// Marker of commands: only they get the idempotency and log enrichment behaviors.
/// </summary>
public interface ICommandBase
{
}
