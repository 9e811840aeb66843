/*
 * Gives HybridCache a serializer for every requested type, storing values as Newtonsoft JSON
 * encoded in UTF-8 and reading them back the same way.
 */
using System.Buffers;
using System.Text;
using Microsoft.Extensions.Caching.Hybrid;
using Newtonsoft.Json;

namespace Dalnotor.Common.Infrastructure.Caching;

internal sealed class CustomJsonSerializerFactory : IHybridCacheSerializerFactory
{
    public bool TryCreateSerializer<T>(out IHybridCacheSerializer<T>? serializer)
    {
        serializer = new DefaultJsonSerializer<T>();
        return true;
    }

    internal sealed class DefaultJsonSerializer<T> : IHybridCacheSerializer<T>
    {
        T IHybridCacheSerializer<T>.Deserialize(ReadOnlySequence<byte> source)
        {
            // A stored JSON null comes back as default(T) despite the null-forgiving operator.
            return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(source))!;
        }

        void IHybridCacheSerializer<T>.Serialize(T value, IBufferWriter<byte> target)
        {
            var json = JsonConvert.SerializeObject(value);
            var bytes = Encoding.UTF8.GetBytes(json);
            // GetSpan may return more space than requested, so Advance commits only the encoded
            // byte count.
            var span = target.GetSpan(bytes.Length);
            bytes.CopyTo(span);
            target.Advance(bytes.Length);
        }
    }
}
