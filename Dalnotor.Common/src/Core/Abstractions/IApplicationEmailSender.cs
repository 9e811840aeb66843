/*
 * Sends an email rendered from a view model of reference type T.
 */
namespace Dalnotor.Common.Core.Abstractions;

public interface IApplicationEmailSender<in T> where T : class
{
    Task SendAsync(T viewModel, CancellationToken ct);
}
