/*
 * Runs every registered FluentValidation validator for a request before its handler. If any
 * validator reports an error, the handler is skipped and a ValidationResult carrying the merged
 * errors and a fixed message is returned as TResponse.
 */
using System.Collections.Concurrent;
using FluentValidation;
using MediatR;
using Dalnotor.Common.Core.Results;

namespace Dalnotor.Common.Application.Behaviors;

internal sealed class ValidationBehavior<TRequest, TResponse>(IEnumerable<IValidator<TRequest>> validators)
    : IPipelineBehavior<TRequest, TResponse> where TRequest : IBaseRequest where TResponse : Result
{
    private const string ValidationMessage = "Вы где-то ошиблись... Попробуйте исправить ошибки и повторить";

    public async Task<TResponse> Handle(
        TRequest request,
        RequestHandlerDelegate<TResponse> next,
        CancellationToken cancellationToken)
    {
        if (!validators.Any())
        {
            return await next(cancellationToken);
        }

        var context = new ValidationContext<TRequest>(request);

        // All validators run concurrently against the same context, and the results come back in
        // registration order.
        var errors = await Task.WhenAll(validators.Select(validator => validator.ValidateAsync(context, cancellationToken)));

        // Failures from every validator are flattened, null entries are dropped, and identical
        // errors are merged by Error's equality.
        var flattenErrors = errors
            .SelectMany(x => x.Errors)
            .Where(x => x is not null)
            .Select(x => new Error(x.PropertyName, x.ErrorMessage))
            .Distinct()
            .ToArray();

        if (flattenErrors.Length != 0)
        {
            return CreateValidationResult<TResponse>(flattenErrors);
        }

        return await next(cancellationToken);
    }

    private static TResult CreateValidationResult<TResult>(IReadOnlyCollection<Error> errors)
        where TResult : Result
    {
        if (typeof(TResult) == typeof(Result))
        {
            return ValidationResult
                .WithErrors(ValidationMessage, errors) as
                    TResult;
        }

        // For Result<T>, reflection builds ValidationResult<T> from TResult's first type argument
        // and invokes its static WithErrors. For example, Result<Guid> yields
        // ValidationResult<Guid>.WithErrors(message, errors).
        return (TResult)typeof(ValidationResult<>)
            .MakeGenericType(typeof(TResult).GenericTypeArguments[0])
            .GetMethod(nameof(ValidationResult.WithErrors))!
            .Invoke(null, [ValidationMessage, errors]);
    }
}
