namespace Dalnotor.Common.Core.ValueObjects;

/// <summary>
/// Типизированный Id для WalletTransaction.
/// </summary>
[Dalnotor.Common.SourceGenerators.Attributes.ValueObject(typeof(System.Guid))]
public readonly struct WalletTransactionId : IValueObject<WalletTransactionId, System.Guid>, IEquatable<WalletTransactionId>
{
    /// <inheritdoc />
    public System.Guid Value { get; }

    /// <summary>
    /// Ctor for serialization purposes only.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    private WalletTransactionId(System.Guid value) => Value = value;

    /// <summary>
    /// Create a new validated instance from underlying value.
    /// </summary>
    /// <exception cref="System.ArgumentException">The value is Guid.Empty.</exception>
    public static WalletTransactionId Create(System.Guid value)
    {
        // Rejecting Guid.Empty keeps a created transaction id from equalling
        // default(WalletTransactionId), since comparison uses only Value.
        if (value == System.Guid.Empty)
            throw new System.ArgumentException("Value cannot be Guid.Empty.", nameof(value));

        // The private JSON constructor skips this check, so a deserialized id may be empty; Create
        // and CreateNew are the only guarded paths.
        return new WalletTransactionId(value);
    }

    /// <summary>
    /// Create a new instance with a new unique value.
    /// </summary>
    public static WalletTransactionId CreateNew() => new(System.Guid.CreateVersion7());

    /// <summary>
    /// Implicit cast to underlying type.
    /// </summary>
    public static implicit operator System.Guid(WalletTransactionId value) => value.Value;

    /// <summary>
    /// Equality comparison.
    /// </summary>
    public static bool operator ==(WalletTransactionId left, WalletTransactionId right) => left.Equals(right);

    /// <summary>
    /// Inequality comparison.
    /// </summary>
    public static bool operator !=(WalletTransactionId left, WalletTransactionId right) => !left.Equals(right);

    /// <inheritdoc />
    public bool Equals(WalletTransactionId other) => Value.Equals(other.Value);

    /// <inheritdoc />
    public override bool Equals(object? obj) =>
        obj is WalletTransactionId someId && Equals(someId);

    /// <inheritdoc />
    public override int GetHashCode() => Value.GetHashCode();

    /// <inheritdoc />
    public override string ToString() => Value.ToString();
}
