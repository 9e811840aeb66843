/*
 * Groups strongly typed settings into three nested areas: presentation, application and
 * infrastructure. Each area is a nested class or record holding plain values. Nothing here reads
 * or validates configuration; it only gives the data its shape.
 */
using System.Diagnostics.CodeAnalysis;
using Dalnotor.Common.Core.Abstractions;

namespace Dalnotor.Common;

public sealed class CommonOptions : IApplicationOptions
{
    /// <summary>
    /// Evaluates to the literal class name, so renaming the class also changes the configuration
    /// section key.
    /// </summary>
    public static string SectionName => nameof(CommonOptions);

    /// <summary>
    /// Because these are required, an object initializer that builds this type by hand must set all
    /// three top-level areas.
    /// </summary>
    public required PresentationOptions Presentation { get; init; }
    public required ApplicationOptions Application { get; init; }
    public required InfrastructureOptions Infrastructure { get; init; }

    public sealed class ApplicationOptions
    {
        public required string BackendApiBaseUrl { get; init; }
        public required string FrontEndBaseUrl { get; init; }
    }

    public sealed record Seq
    {
        public required string ApiKey { get; init; }
        public required string ServerUrl { get; init; }
    }

    public sealed record Telegram
    {
        public required string Token { get; init; }
        public required string ChatId { get; init; }
    }

    public sealed record PersistenceOptions
    {
        /// <summary>
        /// Unlike most sibling properties this uses set, so the connection string can be replaced
        /// after construction.
        /// </summary>
        public required string PostgresConnectionString { get; set; }
    }

    public sealed record RedisOptions
    {
        public required string ConnectionString { get; init; }
    }

    public sealed record EmailOptions
    {
        public required string SenderEmail { get; init; }
        public required string SenderName { get; init; }
        public required string SmtpHost { get; init; }
        public required int Port { get; init; }
        public required string Username { get; init; }
        public required string Password { get; init; }
        public required bool EnableSsl { get; init; }
        /// <summary>
        /// Defaults to one second when no value is supplied.
        /// </summary>
        public TimeSpan Timeout { get; init; } = TimeSpan.FromSeconds(1);
    }

    public sealed record InfrastructureOptions
    {
        /// <summary>
        /// None of these properties is required, so any infrastructure area may be left null, and
        /// consumers must check before use.
        /// </summary>
        public Seq Seq { get; init; }
        public Telegram Telegram { get; init; }
        public PersistenceOptions Persistence { get; set; }
        public RedisOptions Redis { get; init; }
        public string MetricsOtlpExporterUrl { get; init; }
        public EmailOptions Email { get; set; }
        public S3Options S3 { get; init; }
    }

    public sealed record S3Options
    {
        public required string Url { get; init; }
        public required string PublicBucket { get; init; }
        public required string PrivateBucket { get; init; }
        public required string AccessKey { get; init; }
        public required string SecretKey { get; init; }
    }

    public sealed class PresentationOptions
    {
        public required FrontendCors FrontendCors { get; init; }
    }

    public sealed class FrontendCors
    {
        /// <summary>
        /// A fixed string, separate from the origins list, that gives this CORS settings group a
        /// stable name other code can refer to.
        /// </summary>
        public const string Name = "FrontendCors";

        public required string[] Origins { get; init; }
    }
}
