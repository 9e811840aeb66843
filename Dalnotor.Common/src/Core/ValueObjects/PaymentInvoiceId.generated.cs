namespace Dalnotor.Common.Core.ValueObjects;

/// <summary>
/// Типизированный Id для PaymentInvoice.
/// </summary>
[Dalnotor.Common.SourceGenerators.Attributes.ValueObject(typeof(System.Guid))]
public readonly struct PaymentInvoiceId : IValueObject<PaymentInvoiceId, System.Guid>, IEquatable<PaymentInvoiceId>
{
    /// <inheritdoc />
    public System.Guid Value { get; }

    /// <summary>
    /// Ctor for serialization purposes only.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    private PaymentInvoiceId(System.Guid value) => Value = value;

    /// <summary>
    /// Create a new validated instance from underlying value.
    /// </summary>
    /// <exception cref="System.ArgumentException">The value is Guid.Empty.</exception>
    public static PaymentInvoiceId Create(System.Guid value)
    {
        // Rejecting Guid.Empty keeps a created id distinguishable from default(PaymentInvoiceId),
        // which any uninitialised field or array slot holds.
        if (value == System.Guid.Empty)
            throw new System.ArgumentException("Value cannot be Guid.Empty.", nameof(value));

        // The JSON constructor bypasses this guard, so deserialized instances are not checked for
        // Guid.Empty; only Create and CreateNew enforce it.
        return new PaymentInvoiceId(value);
    }

    /// <summary>
    /// Create a new instance with a new unique value.
    /// </summary>
    public static PaymentInvoiceId CreateNew() => new(System.Guid.CreateVersion7());

    /// <summary>
    /// Implicit cast to underlying type.
    /// </summary>
    public static implicit operator System.Guid(PaymentInvoiceId value) => value.Value;

    /// <summary>
    /// Equality comparison.
    /// </summary>
    public static bool operator ==(PaymentInvoiceId left, PaymentInvoiceId right) => left.Equals(right);

    /// <summary>
    /// Inequality comparison.
    /// </summary>
    public static bool operator !=(PaymentInvoiceId left, PaymentInvoiceId right) => !left.Equals(right);

    /// <inheritdoc />
    public bool Equals(PaymentInvoiceId other) => Value.Equals(other.Value);

    /// <inheritdoc />
    public override bool Equals(object? obj) =>
        obj is PaymentInvoiceId someId && Equals(someId);

    /// <inheritdoc />
    public override int GetHashCode() => Value.GetHashCode();

    /// <inheritdoc />
    public override string ToString() => Value.ToString();
}
