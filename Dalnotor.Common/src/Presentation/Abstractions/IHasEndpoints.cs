/*
 * Implemented by types that register their own routes on an endpoint route builder.
 */
using Microsoft.AspNetCore.Routing;

namespace Dalnotor.Common.Presentation.Abstractions;

public interface IHasEndpoints
{
	void MapEndpoints(IEndpointRouteBuilder builder);
}
