/*
 * Contract for asynchronous data seeding that accepts a cancellation token.
 */
namespace Dalnotor.Common.Presentation.Abstractions;

public interface ISeeder
{
	Task SeedAsync(CancellationToken ct);
}
