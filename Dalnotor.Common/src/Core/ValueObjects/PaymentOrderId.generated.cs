namespace Dalnotor.Common.Core.ValueObjects;

/// <summary>
/// Типизированный Id для PaymentOrder.
/// </summary>
[Dalnotor.Common.SourceGenerators.Attributes.ValueObject(typeof(System.Guid))]
public readonly struct PaymentOrderId : IValueObject<PaymentOrderId, System.Guid>, IEquatable<PaymentOrderId>
{
    /// <inheritdoc />
    public System.Guid Value { get; }

    /// <summary>
    /// Ctor for serialization purposes only.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    private PaymentOrderId(System.Guid value) => Value = value;

    /// <summary>
    /// Create a new validated instance from underlying value.
    /// </summary>
    /// <exception cref="System.ArgumentException">The value is Guid.Empty.</exception>
    public static PaymentOrderId Create(System.Guid value)
    {
        // Guid.Empty is also the value of default(PaymentOrderId), so accepting it would make a
        // real order id equal to an unset one under ==.
        if (value == System.Guid.Empty)
            throw new System.ArgumentException("Value cannot be Guid.Empty.", nameof(value));

        // Deserialization goes through the private constructor instead and skips the Guid.Empty
        // check; code reading ids from JSON should not assume they are non-empty.
        return new PaymentOrderId(value);
    }

    /// <summary>
    /// Create a new instance with a new unique value.
    /// </summary>
    public static PaymentOrderId CreateNew() => new(System.Guid.CreateVersion7());

    /// <summary>
    /// Implicit cast to underlying type.
    /// </summary>
    public static implicit operator System.Guid(PaymentOrderId value) => value.Value;

    /// <summary>
    /// Equality comparison.
    /// </summary>
    public static bool operator ==(PaymentOrderId left, PaymentOrderId right) => left.Equals(right);

    /// <summary>
    /// Inequality comparison.
    /// </summary>
    public static bool operator !=(PaymentOrderId left, PaymentOrderId right) => !left.Equals(right);

    /// <inheritdoc />
    public bool Equals(PaymentOrderId other) => Value.Equals(other.Value);

    /// <inheritdoc />
    public override bool Equals(object? obj) =>
        obj is PaymentOrderId someId && Equals(someId);

    /// <inheritdoc />
    public override int GetHashCode() => Value.GetHashCode();

    /// <inheritdoc />
    public override string ToString() => Value.ToString();
}
