namespace Dalnotor.Common.Core.ValueObjects;

/// <summary>
/// Типизированный Id для KeyValue.
/// </summary>
[Dalnotor.Common.SourceGenerators.Attributes.ValueObject(typeof(System.Guid))]
public readonly struct KeyValueId : IValueObject<KeyValueId, System.Guid>, IEquatable<KeyValueId>
{
    /// <inheritdoc />
    public System.Guid Value { get; }

    /// <summary>
    /// Ctor for serialization purposes only.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    private KeyValueId(System.Guid value) => Value = value;

    /// <summary>
    /// Create a new validated instance from underlying value.
    /// </summary>
    /// <exception cref="System.ArgumentException">The value is Guid.Empty.</exception>
    public static KeyValueId Create(System.Guid value)
    {
        // Guid.Empty is what default(KeyValueId) holds, so rejecting it here keeps every id made
        // through Create distinct from an unset struct field or a default instance.
        if (value == System.Guid.Empty)
            throw new System.ArgumentException("Value cannot be Guid.Empty.", nameof(value));

        // The private constructor skips this check, so the JSON deserializer can still produce an
        // instance holding Guid.Empty; only Create and CreateNew guarantee a non-empty value.
        return new KeyValueId(value);
    }

    /// <summary>
    /// Create a new instance with a new unique value.
    /// </summary>
    public static KeyValueId CreateNew() => new(System.Guid.CreateVersion7());

    /// <summary>
    /// Implicit cast to underlying type.
    /// </summary>
    public static implicit operator System.Guid(KeyValueId value) => value.Value;

    /// <summary>
    /// Equality comparison.
    /// </summary>
    public static bool operator ==(KeyValueId left, KeyValueId right) => left.Equals(right);

    /// <summary>
    /// Inequality comparison.
    /// </summary>
    public static bool operator !=(KeyValueId left, KeyValueId right) => !left.Equals(right);

    /// <inheritdoc />
    public bool Equals(KeyValueId other) => Value.Equals(other.Value);

    /// <inheritdoc />
    public override bool Equals(object? obj) =>
        obj is KeyValueId someId && Equals(someId);

    /// <inheritdoc />
    public override int GetHashCode() => Value.GetHashCode();

    /// <inheritdoc />
    public override string ToString() => Value.ToString();
}
