using FluentValidation;
using Microsoft.Extensions.Configuration;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Exceptions;
using Dalnotor.Common.Core.Options.FluentValidation;

namespace Dalnotor.Common.Core.Extensions;

public static class OptionsExtensions
{
    /// <summary>
    /// Binds the section T.SectionName; a missing section throws OptionsNotFoundException.
    /// </summary>
    public static T GetRequiredOptions<T>(this IConfiguration configuration)
        where T : class, IApplicationOptions
    {
        return configuration.GetSection(T.SectionName).Get<T>()
               ?? throw new OptionsNotFoundException($"Section '{T.SectionName}' is not configured.");
    }

    /// <summary>
    /// Binds the options to their section and validates them with TValidator on start. A second call
    /// for the same options adds nothing, so each invalid setting is reported once.
    /// </summary>
    public static IServiceCollection AddApplicationOptions<TOptions, TValidator>(this IServiceCollection services)
        where TOptions : class, IApplicationOptions
        where TValidator : class, IValidator<TOptions>
    {
        if (services.Any(d => d.ServiceType == typeof(IValidator<TOptions>)))
        {
            return services;
        }

        services.AddScoped<IValidator<TOptions>, TValidator>();
        services.AddOptions<TOptions>()
            .BindConfiguration(TOptions.SectionName)
            .ValidateFluentValidation()
            .ValidateOnStart();

        return services;
    }
}
