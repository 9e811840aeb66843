/*
 * Validation result types expose a static WithErrors factory taking a message and errors.
 */
using Dalnotor.Common.Core.Results;

namespace Dalnotor.Common.Core.Abstractions;

public interface IValidationResult
{
   static abstract IValidationResult WithErrors(string message, IReadOnlyCollection<Error> errors);
}
