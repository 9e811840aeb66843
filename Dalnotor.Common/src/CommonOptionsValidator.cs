/*
 * Validates the program's common configuration with FluentValidation. The root validator requires
 * the application, infrastructure and presentation sections and hands each one to a nested
 * validator. The infrastructure rules depend on the host environment, which is captured at
 * construction and checked only when validation runs. Production demands a metrics exporter URL,
 * and production and staging both demand Seq and Telegram settings. Persistence, Redis, email and
 * S3 settings are checked only when their section is supplied.
 */
using FluentValidation;
using Microsoft.Extensions.Hosting;

namespace Dalnotor.Common;

public sealed class CommonOptionsValidator : AbstractValidator<CommonOptions>
{
    /// <summary>
    /// The host environment is passed on to the infrastructure validator. NotNull is what reports a
    /// missing section, because FluentValidation does not run a child validator set by SetValidator
    /// on a null value.
    /// </summary>
    public CommonOptionsValidator(IHostEnvironment environment)
    {
        _ = RuleFor(o => o.Application).NotNull().SetValidator(new ApplicationOptionsValidator());
        _ = RuleFor(o => o.Infrastructure).NotNull().SetValidator(new InfrastructureOptionsValidator(environment));
        _ = RuleFor(o => o.Presentation).NotNull().SetValidator(new PresentationOptionsValidator());
    }

    private sealed class ApplicationOptionsValidator : AbstractValidator<CommonOptions.ApplicationOptions>
    {
        public ApplicationOptionsValidator()
        {
            _ = RuleFor(o => o.FrontEndBaseUrl).NotEmpty();
            _ = RuleFor(o => o.BackendApiBaseUrl).NotEmpty();
        }
    }

    private sealed class InfrastructureOptionsValidator : AbstractValidator<CommonOptions.InfrastructureOptions>
    {
        public InfrastructureOptionsValidator(IHostEnvironment environment)
        {
            // In any environment other than Production, the exporter URL may be left empty.
            _ = When(_ => environment.IsProduction(), () =>
            {
                _ = RuleFor(o => o.MetricsOtlpExporterUrl).NotEmpty();
            });

            _ = When(_ => environment.IsProduction() || environment.IsStaging(), () =>
            {
                // DependentRules runs the key and URL checks only after NotNull passes. A missing
                // Seq section therefore gives one NotNull error instead of an exception from
                // reading o.Seq.ApiKey.
                _ = RuleFor(o => o.Seq).NotNull().DependentRules(() =>
                {
                    _ = RuleFor(o => o.Seq.ApiKey).NotEmpty();
                    _ = RuleFor(o => o.Seq.ServerUrl).NotEmpty();
                });
                _ = RuleFor(o => o.Telegram).NotNull().DependentRules(() =>
                {
                    _ = RuleFor(o => o.Telegram.Token).NotEmpty();
                    _ = RuleFor(o => o.Telegram.ChatId).NotEmpty();
                });
            });

            _ = When(o => o.Persistence is not null, () =>
            {
                _ = RuleFor(o => o.Persistence).NotNull().DependentRules(() =>
                {
                    _ = RuleFor(o => o.Persistence.PostgresConnectionString).NotEmpty();
                });
            });

            // The When guard alone keeps this rule from reading ConnectionString on a null Redis
            // section. When Redis is absent, nothing is checked.
            _ = When(o => o.Redis is not null, () =>
            {
                _ = RuleFor(o => o.Redis.ConnectionString).NotEmpty();
            });

            _ = When(o => o.Email is not null, () =>
            {
                _ = RuleFor(o => o.Email).NotNull().DependentRules(() =>
                {
                    _ = RuleFor(o => o.Email.Password).NotEmpty();
                    _ = RuleFor(o => o.Email.Port).NotEmpty();
                    _ = RuleFor(o => o.Email.SenderEmail).NotEmpty();
                    _ = RuleFor(o => o.Email.SenderName).NotEmpty();
                    _ = RuleFor(o => o.Email.SmtpHost).NotEmpty();
                    _ = RuleFor(o => o.Email.Timeout).NotEmpty();
                    _ = RuleFor(o => o.Email.Username).NotEmpty();
                });
            });

            _ = When(o => o.S3 is not null, () =>
            {
                _ = RuleFor(o => o.S3).NotNull().DependentRules(() =>
                {
                    _ = RuleFor(o => o.S3.Url).NotEmpty();
                    _ = RuleFor(o => o.S3.AccessKey).NotEmpty();
                    _ = RuleFor(o => o.S3.SecretKey).NotEmpty();
                    _ = RuleFor(o => o.S3.PublicBucket).NotEmpty();
                    _ = RuleFor(o => o.S3.PrivateBucket).NotEmpty();
                });
            });
        }
    }

    private sealed class PresentationOptionsValidator : AbstractValidator<CommonOptions.PresentationOptions>
    {
        public PresentationOptionsValidator()
        {
            // Origins is checked only after FrontendCors is known to be present, which avoids
            // reading a member of a null section.
            _ = RuleFor(o => o.FrontendCors).NotNull().DependentRules(() =>
            {
                _ = RuleFor(o => o.FrontendCors.Origins).NotEmpty();
            });
        }
    }
}
