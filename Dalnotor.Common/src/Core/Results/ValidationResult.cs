/*
 * Result variants, with and without a value, that add a collection of Error entries to a summary
 * message; both tag the result as PublicErrorType.Validation and are built only through
 * WithErrors, returned as IValidationResult.
 */
using Dalnotor.Common.Core.Abstractions;

namespace Dalnotor.Common.Core.Results;

public sealed class ValidationResult : Result, IValidationResult
{
    /// <summary>
    /// Holds the collection passed in, while the summary message goes to the base Error property.
    /// </summary>
    public IReadOnlyCollection<Error> Errors { get; }

    public static IValidationResult WithErrors(string message, IReadOnlyCollection<Error> errors) => new ValidationResult(message, errors);


    private ValidationResult(string message, IReadOnlyCollection<Error> errors)
        : base(message, PublicErrorType.Validation)
    {
        Errors = errors;
    }
}

public sealed class ValidationResult<TValue> : Result<TValue>, IValidationResult
{
    public IReadOnlyCollection<Error> Errors { get; }

    public static IValidationResult WithErrors(string message, IReadOnlyCollection<Error> errors) => new ValidationResult<TValue>(message, errors);

    private ValidationResult(string message, IReadOnlyCollection<Error> errors) 
        : base(message, PublicErrorType.Validation)
    {
        Errors = errors;
    }
}
