/*
 * Wraps a string as an app email address; Create rejects null, empty or whitespace-only input but
 * applies no format check, so any other text is accepted.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.SourceGenerators.Attributes;

using Newtonsoft.Json;

namespace Dalnotor.Common.Core.ValueObjects;

[ValueObject(typeof(string))]
public readonly partial struct AppEmail : IValueObject<AppEmail, string>
{
    [JsonConstructor]
    private AppEmail(string value)
    {
        Value = value;
    }

    public static AppEmail Create(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            throw new ArgumentException("Value cannot be empty.", nameof(value));
        }

        return new AppEmail(value);
    }
}
