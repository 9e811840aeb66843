/*
 * Registers OpenTelemetry for the host, naming the service after the application. Traces come from
 * ASP.NET Core, HttpClient, EF Core and an activity source named after the application. Both
 * traces and metrics go through OTLP exporters whose targets come from the options. When a target
 * is absent, that exporter keeps its default settings.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using OpenTelemetry;
using OpenTelemetry.Exporter;
using OpenTelemetry.Metrics;
using OpenTelemetry.Resources;
using OpenTelemetry.Trace;

namespace Dalnotor.Common.Infrastructure.Tracing;

internal static class TracingRegister
{
    public static IServiceCollection AddCommonTracing(this IServiceCollection services, IHostEnvironment environment,
        CommonOptions options)
    {
        var seq = options.Infrastructure.Seq;

        services.AddOpenTelemetry()
            .ConfigureResource(res => { res.AddService(environment.ApplicationName); })
            .WithTracing(b =>
            {
                b.AddSource(environment.ApplicationName)
                    .AddAspNetCoreInstrumentation()
                    .AddHttpClientInstrumentation()
                    .AddEntityFrameworkCoreInstrumentation()
                    .AddOtlpExporter(x =>
                    {
                        // With Seq configured, traces are posted as HTTP protobuf to its OTLP
                        // ingest path, with the API key sent in a header.
                        if (seq != null)
                        {
                            x.Endpoint = new Uri($"{seq.ServerUrl}/ingest/otlp/v1/traces");
                            x.Protocol = OtlpExportProtocol.HttpProtobuf;
                            x.Headers = $"X-Seq-ApiKey={seq.ApiKey}";
                            x.TimeoutMilliseconds = 30_000;
        
                            // Finished spans are batched: a flush every 500 ms, at most 512 spans
                            // per export, and up to 8192 waiting in the queue.
                            x.BatchExportProcessorOptions.ScheduledDelayMilliseconds = 500;
                            x.BatchExportProcessorOptions.MaxQueueSize = 8192;
                            x.BatchExportProcessorOptions.MaxExportBatchSize = 512;
                            x.BatchExportProcessorOptions.ExporterTimeoutMilliseconds = 30_000;
                        }
                    });
            })
            .WithMetrics(metrics =>
            {
                metrics.AddOtlpExporter(otlp =>
                {
                    // Metrics use gRPC at the configured URL; when the URL is null the exporter
                    // keeps its default endpoint and protocol.
                    if (options.Infrastructure.MetricsOtlpExporterUrl != null)
                    {
                        otlp.Endpoint = new Uri(options.Infrastructure.MetricsOtlpExporterUrl);
                        otlp.Protocol = OtlpExportProtocol.Grpc;
                    }
                });
            });

        return services;
    }
}
