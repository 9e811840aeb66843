/*
 * Runs a FluentValidation validator against options when the options framework validates them,
 * turning each failure into a message such as "Validation failed for MyOptions.Port with the
 * error: ...".
 */
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Dalnotor.Common.Core.Options.FluentValidation;

/// <inheritdoc />
public sealed class FluentValidateOptions<TOptions>(IServiceProvider serviceProvider, string? name)
    : IValidateOptions<TOptions>
    where TOptions : class
{
    /// <inheritdoc />
    public ValidateOptionsResult Validate(string? optionsName, TOptions options)
    {
        // A null name checks every named instance; any other name is skipped rather than failed.
        if (name != null && name != optionsName)
        {
            return ValidateOptionsResult.Skip;
        }
        ArgumentNullException.ThrowIfNull(options);

        // The scope lets scoped validators resolve and is disposed when the method returns.
        using var scope = serviceProvider.CreateAsyncScope();
        var validator = scope.ServiceProvider.GetRequiredService<IValidator<TOptions>>();

        var result = validator.Validate(options);
        if (result.IsValid)
        {
            return ValidateOptionsResult.Success;
        }

        var type = options.GetType().Name;
        List<string> errors = [];
        foreach (var failure in result.Errors)
        {
            errors.Add(
                $"Validation failed for {type}.{failure.PropertyName} " +
                $"with the error: {failure.ErrorMessage}");
        }

        return ValidateOptionsResult.Fail(errors);
    }
}
