using System.Text.Json;

namespace Dalnotor.Common.Shared.Abstractions;

/// <summary>
/// Сериализация в <see langword="json"/>.
/// </summary>
public interface IJsonConvertable
{
    public string ToJson()
    {
        // Serializes by runtime type, so members of the implementing type are written too.
        return JsonSerializer.Serialize(this, GetType());
    }
}
