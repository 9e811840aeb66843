/*
 * Registers the common library's shared services into a host's DI container and exposes static
 * hooks that wire endpoints, health checks and middleware onto the built app. AddCommon reads
 * CommonOptions once from configuration, then runs presentation, infrastructure and application
 * registration in that order. S3, email, CORS and logging capture that eager snapshot, while the
 * DbContext, lock provider and data source read IOptions<CommonOptions> when they are resolved.
 * The assembly given to the constructor is scanned for validators, MediatR handlers and endpoint
 * modules. The static Map and Use methods run on the WebApplication and resolve services that
 * AddCommon must already have registered.
 */
using System.Text.Json.Serialization;
using System.Net;
using System.Net.Mail;
using System.Reflection;

using Amazon.S3;

using FluentValidation;

using HealthChecks.UI.Client;

using MediatR;

using Microsoft.AspNetCore.Builder;

using Medallion.Threading;
using Medallion.Threading.Postgres;

using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.AspNetCore.Diagnostics.HealthChecks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Json;
using Microsoft.AspNetCore.RateLimiting;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using Npgsql;

using Scrutor;

using Dalnotor.Common.Application;
using Dalnotor.Common.Application.Behaviors;
using Dalnotor.Common.Application.Services;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Extensions;
using Dalnotor.Common.Infrastructure;
using Dalnotor.Common.Infrastructure.Alerts;
using Dalnotor.Common.Infrastructure.Caching;
using Dalnotor.Common.Infrastructure.EmailSenders;
using Dalnotor.Common.Infrastructure.Logging;
using Dalnotor.Common.Infrastructure.Persistence;
using Dalnotor.Common.Infrastructure.Persistence.Interceptors;
using Dalnotor.Common.Infrastructure.Tracing;
using Dalnotor.Common.Presentation;
using Dalnotor.Common.Presentation.Abstractions;
using Dalnotor.Common.Presentation.Extensions;
using Dalnotor.Common.Presentation.HostedServices;
using Dalnotor.Common.Presentation.Middlewares;
using Dalnotor.Common.Presentation.Providers;

namespace Dalnotor.Common;

/// <summary>
/// Конфигурационный билдер для регистрации общих компонентов библиотеки Common в контейнере DI.
/// </summary>
public sealed class RegistrarCommon
{
    private IServiceCollection _services;
    private ILoggingBuilder _loggingBuilder;
    private IConfiguration _configuration;
    private IHostEnvironment _environment;
    
    /// <summary>
    /// The host assembly is scanned for validators, MediatR handlers and IHasEndpoints classes. The
    /// common assembly is added to the scan only for endpoints.
    /// </summary>
    private Assembly _assembly;

    public RegistrarCommon(IServiceCollection services, ILoggingBuilder loggingBuilder, IConfiguration configuration, IHostEnvironment environment, Assembly assembly)
    {
        _services = services;
        _loggingBuilder = loggingBuilder;
        _configuration = configuration;
        _environment = environment;
        
        _assembly = assembly;
    }

    /// <summary>
    /// Resolves every IHasEndpoints registered by AddApplicationEndpoints from the root provider
    /// and lets each one add its routes. They are transient, so each call gets fresh instances, and
    /// if none are registered nothing is mapped.
    /// </summary>
    public static void MapApplicationEndpoints(WebApplication app)
    {
        var endpointModules = app.Services.GetServices<IHasEndpoints>();

        foreach (var module in endpointModules)
        {
            module.MapEndpoints(app);
        }
    }
    
    public static void MapHealthcheckEndpoints(WebApplication app)
    {
        // Serves the aggregated health status at /health in the health-checks UI JSON format,
        // without exception details.
        app.MapHealthChecks("/health", new HealthCheckOptions
        {
            ResponseWriter = UIResponseWriter.WriteHealthCheckUIResponseNoExceptionDetails
        });
    }
    
    public static void UseEnrichMiddleware(WebApplication app)
    {
        app.UseMiddleware<EnrichMiddleware>();
    }
    
    /// <summary>
    /// Добавляет слой приложения: обязательный сервис создания пользователя,
    /// MediatR-пайплайн и прикладные валидаторы.
    /// </summary>
    private void AddApplication<TUserAggregateCreator>()
        where TUserAggregateCreator : class, IUserAggregateCreator
    {
        _services.AddScoped<IUserAggregateCreator, TUserAggregateCreator>();

        _services.AddApplicationOptions<CommonOptions, CommonOptionsValidator>();
        
        // Internal validator classes are included. Validators are scoped so they can depend on
        // other scoped services.
        _services.AddValidatorsFromAssembly(
            assembly: _assembly,
            lifetime: ServiceLifetime.Scoped,
            filter: null,
            includeInternalTypes: true);

        _services.AddMediatR(cfg =>
        {
            cfg.RegisterServicesFromAssembly(_assembly);

            // Open behaviors wrap handlers in registration order. Tracing is outermost, then log
            // enrichment, then idempotency, and validation runs last, just before the handler, so
            // a request that fails validation is still traced and logged.
            cfg.AddOpenBehavior(typeof(TracingBehavior<,>), ServiceLifetime.Transient);
            cfg.AddOpenBehavior(typeof(LogEnrichBehavior<,>), ServiceLifetime.Transient);
            cfg.AddOpenBehavior(typeof(IdempotencyBehavior<,>), ServiceLifetime.Transient);
            cfg.AddOpenBehavior(typeof(ValidationBehavior<,>), ServiceLifetime.Transient);
            
            // Notifications go through CommonNotificationPublisher instead of MediatR's default
            // publisher.
            cfg.NotificationPublisherType = typeof(CommonNotificationPublisher);
        });
    }

    /// <summary>
    ///  В конечном счете на Monolith подключаем только AddCommon.
    ///  А экземпляры сервисов мы берем из контекста services.
    /// </summary>
    public RegistrarCommon AddCommon<TContext, TUserAggregateCreator>() 
        where TContext : ApplicationDbContextBase 
        where TUserAggregateCreator : class, IUserAggregateCreator
    {
        // Options are bound once here. Registrations that capture this snapshot do not see later
        // configuration changes.
        CommonOptions commonOptions = _configuration.GetRequiredOptions<CommonOptions>();
        
        AddPresentation<TContext>(commonOptions);
        AddInfrastructure<TContext>(commonOptions);
        AddApplication<TUserAggregateCreator>();
        
        return this;
    }
    
    #region Infrastructure
    private void AddInfrastructure<TContext>(CommonOptions options) 
        where TContext : ApplicationDbContextBase
    {
        _services.AddApplicationOptions<CommonOptions, CommonOptionsValidator>();
        
        // Each scope builds a new Postgres-backed lock provider from the connection string that
        // IOptions returns at resolve time, so locks are coordinated through the shared database.
        _services.AddScoped<IDistributedLockProvider>(sp =>
        {
            var commonOptions = sp.GetRequiredService<IOptions<CommonOptions>>().Value;
            return new PostgresDistributedSynchronizationProvider(commonOptions.Infrastructure.Persistence.PostgresConnectionString);
        });

        _services.AddScoped<IDbContextProvider, DbContextProvider<TContext>>();

        AddDb<TContext>();
        // Data-protection keys are stored through TContext, so every instance using the same
        // database shares the same key ring.
        _services.AddDataProtection().PersistKeysToDbContext<TContext>();
        
        // S3 and email are optional. Each is skipped when its options section is null.
        TryAddS3(_services, options);
        TryAddEmail(_services, options);
        AddLoggingCachingTracing(_services, _loggingBuilder, _environment, options);
        
        AddCustomTelegramAlerts();
    }
    
    
    private void AddCustomTelegramAlerts()
    {
        // TelegramAlertQueue — синглтон: общая очередь на всё приложение.
        _services.AddSingleton<TelegramAlertQueue>();
        // Forwards the interface to the same singleton, so resolving either type yields one queue.
        // TryAdd keeps any earlier ITelegramAlertQueue registration.
        _services.TryAddSingleton<ITelegramAlertQueue>(sp => sp.GetRequiredService<TelegramAlertQueue>());
        _services.AddSingleton<TelegramAlertProcessor>();
        // Typed HttpClient whose relative request paths resolve against the Telegram API root.
        _services.AddHttpClient<ITelegramAlertSender, TelegramAlertSender>(client =>
        {
            client.BaseAddress = new Uri("https://api.telegram.org/");
        });
        
        // Телеграм-воркер всегда запускается в DI.
        _services.AddHostedService<TelegramAlertsWorker>();
    }
    
    /// <summary>
    /// Добавляет общую инфраструктуру БД:
    /// TContext, interceptors, IUnitOfWork и NpgsqlDataSource.
    /// Здесь не регистрируются доменные репозитории и сервисы.
    /// </summary>
    private void AddDb<TContext>()
        where TContext : ApplicationDbContextBase
    {
        // The interceptors are singletons shared by every context instance. TryAdd keeps a
        // registration the host made first.
        _services.TryAddSingleton<UpdateAuditableInterceptor>();
        _services.TryAddSingleton<InsertOutboxMessagesInterceptor>();
        
        _services.AddScoped<IUnitOfWork, UnitOfWork<TContext>>();

        // The options callback reads the connection string through IOptions rather than the eager
        // snapshot.
        _services.AddDbContext<TContext>((sp, options) =>
        {
            // Sensitive data logging puts parameter values into EF Core logs, so it is turned on
            // only in Development.
            if(_environment.IsDevelopment())
            {
                options.EnableSensitiveDataLogging();
            }
            
            options.UseNpgsql(sp.GetRequiredService<IOptions<CommonOptions>>().Value.Infrastructure.Persistence.PostgresConnectionString, o =>
            {
                // TimeSpan.FromSeconds(2).Seconds is 2, the whole-second value that CommandTimeout
                // takes. Note that .Seconds is only the seconds component, so
                // FromSeconds(90).Seconds would be 30.
                o.CommandTimeout(TimeSpan.FromSeconds(2).Seconds);
            });
            
            // The auditable interceptor is added before the outbox interceptor, and EF Core calls
            // interceptors of the same kind in the order they were added.
            options.AddInterceptors(sp.GetRequiredService<UpdateAuditableInterceptor>());
            options.AddInterceptors(sp.GetRequiredService<InsertOutboxMessagesInterceptor>());
        }); // При создании будет создавать новый экземпляр.
        
        
        // Scoped, so each scope creates its own NpgsqlDataSource from the connection string.
        _services.AddScoped(sp =>
        {
            var options = sp.GetRequiredService<IOptions<CommonOptions>>().Value;
        
            return NpgsqlDataSource.Create(options.Infrastructure.Persistence.PostgresConnectionString);
        });
    }

    /// <summary>
    /// Решает, куда выдавать у всех свои логи.
    /// </summary>
    private static void AddLoggingCachingTracing(
        IServiceCollection services, ILoggingBuilder loggingBuilder, IHostEnvironment environment, CommonOptions options)
    {
        services.AddCommonLogging(loggingBuilder, environment, options);
        services.AddCommonTracing(environment, options);
        services.AddCommonCaching(options);
    }
    
    
    #region S3
    private static void TryAddS3(IServiceCollection services, CommonOptions options)
    {
        // Without an S3 section no IAmazonS3 is registered, so GetRequiredService<IAmazonS3>
        // throws.
        if(options.Infrastructure.S3 is null)
        {
            return;
        }
        
        services.AddScoped<IAmazonS3>(_ =>
        {
            // Path-style addressing puts the bucket in the URL path rather than in the host name,
            // which suits a custom ServiceURL.
            AmazonS3Config config = new()
            {
                ServiceURL = options.Infrastructure.S3.Url,
                ForcePathStyle = true
            };

            AmazonS3Client client = new(
                options.Infrastructure.S3.AccessKey,
                options.Infrastructure.S3.SecretKey,
                config);

            return client;
        });
    }
    #endregion

    #region Email
    private static void TryAddEmail(IServiceCollection services, CommonOptions options)
    {
        var email = options.Infrastructure.Email;
        if (email is null)
        {
            return;
        }

        // The sender address and name become FluentEmail defaults. The factory builds a new
        // SmtpClient each time one is requested, converting Timeout to milliseconds, so 30 seconds
        // becomes 30000.
        services.AddFluentEmail(email.SenderEmail, email.SenderName)
            .AddSmtpSender(() => new SmtpClient(email.SmtpHost, email.Port)
            {
                EnableSsl = email.EnableSsl,
                Credentials = new NetworkCredential(email.Username, email.Password),
                Timeout = (int)email.Timeout.TotalMilliseconds
            });

        services.AddScoped<IApplicationEmailSender<TextEmailSender.TextEmailViewModel>, TextEmailSender>();
    }
    #endregion
    #endregion
    
    #region Presentation
    private void AddPresentation<TContext>(CommonOptions options)
        where TContext : ApplicationDbContextBase
    {
        _services.AddHttpContextAccessor();
        // A singleton user provider still sees per-request data because IHttpContextAccessor reads
        // the current context from async-local state.
        _services.AddSingleton<ICurrentUserProvider, CurrentUserProvider>();
        
        _services.ConfigureHttpJsonOptions(o =>
        {
            // Enums in minimal-API JSON are read and written as names instead of numbers.
            o.SerializerOptions.Converters.Add(new JsonStringEnumConverter()); 
        });
        
        // Hosted services are started in registration order, so the migrator starts before the
        // seeder.
        _services.AddHostedService<DatabaseMigratorHostedService<TContext>>();
        _services.AddHostedService<DatabaseSeederHostedService>();
        
        _services.AddHealthChecks();
        
        AddMiddlewares(_services);
        
        AddApplicationEndpoints(_services, _assembly);
        
        AddCors(_services, options);
        
        AddRateLimit(_services);
    }

    private static void AddApplicationEndpoints(IServiceCollection services, Assembly assembly)
    {
        // Endpoint classes come from both the host assembly and the common library. If both are
        // the same assembly, Distinct drops the duplicate so that no module is registered, and its
        // routes mapped, twice.
        var commonAssembly = typeof(IHasEndpoints).Assembly;

        var assemblies = new[]
        {
            assembly, 
            commonAssembly
        }.Distinct().ToArray();
        
        // Scrutor registers each matching class as transient under all of its interfaces, and
        // MapApplicationEndpoints later resolves them as IHasEndpoints.
        services.Scan(scan => scan.FromAssemblies(assemblies)
            .AddClasses(classes => classes.AssignableTo<IHasEndpoints>())
            .AsImplementedInterfaces()
            .WithTransientLifetime());
    }

    private static void AddMiddlewares(IServiceCollection services)
    {
        services.AddSingleton<EnrichMiddleware>();
    }
    
    #region RateLimit
    private static void AddRateLimit(IServiceCollection services)
    {
        services.AddRateLimiter(options =>
        {
            // Each policy gets a fixed one-minute window of 100 permits shared by all requests
            // under that policy name. Because QueueLimit is 0, the 101st request in a window is
            // rejected at once instead of waiting, and the count resets when the next window
            // starts.
            options.AddFixedWindowLimiter(CommonPresentationConstants.RateLimitPolicies.Auth, opt =>
            {
                opt.Window = TimeSpan.FromMinutes(1);
                opt.PermitLimit = 100;
                opt.QueueLimit = 0;
            });

            options.AddFixedWindowLimiter(CommonPresentationConstants.RateLimitPolicies.PaymentWebhook, opt =>
            {
                opt.Window = TimeSpan.FromMinutes(1);
                opt.PermitLimit = 100;
                opt.QueueLimit = 0;
            });

            options.AddFixedWindowLimiter(CommonPresentationConstants.RateLimitPolicies.Default, opt =>
            {
                opt.Window = TimeSpan.FromMinutes(1);
                opt.PermitLimit = 100;
                opt.QueueLimit = 0;
            });
        });
    }
    #endregion

    #region Cors
    private static void AddCors(IServiceCollection services, CommonOptions options)
    {
        // A single named policy admits only the configured frontend origins, with any method and
        // header. Browsers may cache preflight answers for one hour (max-age 3600).
        services.AddCors(o => o.AddPolicy(CommonOptions.FrontendCors.Name, p => p
            .WithOrigins(options.Presentation.FrontendCors.Origins)
            .AllowAnyMethod()
            .AllowAnyHeader()
            .SetPreflightMaxAge(TimeSpan.FromHours(1))));
    }
    #endregion
    #endregion
}
