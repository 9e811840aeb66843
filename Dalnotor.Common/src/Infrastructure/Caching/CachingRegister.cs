/*
 * Registers caching services. A Redis distributed cache is added only when Redis is configured.
 * HybridCache entries default to 30 minutes both locally and overall, and values are serialized
 * through the Newtonsoft-based factory. IMemoryCache is added as well.
 */
using Microsoft.Extensions.Caching.Hybrid;

namespace Dalnotor.Common.Infrastructure.Caching;

internal static class CachingRegister
{
    public static IServiceCollection AddCommonCaching(this IServiceCollection services, CommonOptions options)
    {
        if (options.Infrastructure.Redis != null)
        {
            services.AddStackExchangeRedisCache(o =>
            {
                o.Configuration = options.Infrastructure.Redis.ConnectionString;
            });
        }
        
        services.AddHybridCache(o =>
        {
            o.DefaultEntryOptions = new HybridCacheEntryOptions
            {
                Expiration = TimeSpan.FromMinutes(30),
                LocalCacheExpiration = TimeSpan.FromMinutes(30)
            };
        })
        .AddSerializerFactory<CustomJsonSerializerFactory>();

        services.AddMemoryCache();
        
        return services;
    }
}
