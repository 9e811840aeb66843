using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.SourceGenerators.Attributes;

using Newtonsoft.Json;

namespace Dalnotor.Common.Core.ValueObjects;

[ValueObject(typeof(string))]
public readonly partial struct Username : IValueObject<Username, string>
{
    [JsonConstructor]
    private Username(string value)
    {
        Value = value;
    }

    /// <summary>
    /// Rejects null, empty and whitespace-only values; the value is kept as given.
    /// </summary>
    public static Username Create(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            throw new ArgumentException("Value cannot be empty.", nameof(value));
        }

        return new Username(value);
    }
}
