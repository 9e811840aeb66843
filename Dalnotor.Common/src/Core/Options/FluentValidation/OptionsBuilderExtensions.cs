using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Dalnotor.Common.Core.Options.FluentValidation;

/// <summary>
/// Extension methods for <see cref="OptionsBuilder{TOptions}"/>.
/// </summary>
public static class OptionsBuilderExtensions
{
    /// <summary>
    /// Register a <see cref="IValidateOptions{TOptions}"/> to validate options using <see cref="FluentValidateOptions{TOptions}"/>.
    /// </summary>
    /// <typeparam name="TOptions">The options type being configured.</typeparam>
    /// <param name="builder">The options builder.</param>
    /// <returns>The same options builder.</returns>
    public static OptionsBuilder<TOptions> ValidateFluentValidation<TOptions>(this OptionsBuilder<TOptions> builder)
        where TOptions : class
    {
        // builder.Name is captured when this runs, so the validator checks only that named
        // instance. IValidator<TOptions> must also be registered, or GetRequiredService throws
        // when validation runs.
        builder.Services.AddSingleton<IValidateOptions<TOptions>>(serviceProvider
            => new FluentValidateOptions<TOptions>(serviceProvider, builder.Name));
        return builder;
    }
}
