/*
 * Serializes and deserializes stored payloads with Newtonsoft.Json, writing $type metadata for
 * every object so that polymorphic graphs come back as their concrete types. Every method uses the
 * same settings instance, so payloads are always read back with the type handling they were
 * written with.
 */
using Dalnotor.Common.Shared.Exceptions;

using Newtonsoft.Json;

namespace Dalnotor.Common.Shared;

public static class EntityPayloadSerializer
{
    private static readonly JsonSerializerSettings _settings = new()
    { 
        // В Payload лежат полиморфные графы, поэтому сохраняем информацию о типах.
        TypeNameHandling = TypeNameHandling.All,
        // Явно фиксируем чтение $type в любом месте объекта, чтобы deserializer не
        // зависел от default-поведения Newtonsoft.
        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead
    };

    public static string Serialize<T>(T payload) where T : class
    {
        return JsonConvert.SerializeObject(payload, _settings);
    }

    public static string SerializeObject(object payload)
    {
        return JsonConvert.SerializeObject(payload, _settings);
    }

    /// <summary>
    /// A null input, or JSON that yields null such as the literal null, throws CommonException
    /// naming the expected type instead of returning null.
    /// </summary>
    public static T DeserializeRequired<T>(string rawPayload) where T : class
    {
        T? payload = Deserialize<T>(rawPayload);

        if(payload is null)
        {
            throw new CommonException($"Десериализованный Payload типа '{typeof(T).FullName}' является null.");
        }

        return payload;
    }

    /// <summary>
    /// A null string returns null before reaching Newtonsoft.
    /// </summary>
    public static T? Deserialize<T>(string rawPayload) where T : class
    {
        if(rawPayload is null)
        {
            return null;
        }

        return JsonConvert.DeserializeObject<T>(rawPayload, _settings);
    }

    public static object? Deserialize(Type payloadType, string rawPayload)
    {
        if(rawPayload is null)
        {
            return null;
        }

        return JsonConvert.DeserializeObject(rawPayload, payloadType, _settings);
    }
}
