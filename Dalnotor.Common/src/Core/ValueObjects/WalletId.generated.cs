namespace Dalnotor.Common.Core.ValueObjects;

/// <summary>
/// Типизированный Id для Wallet.
/// </summary>
[Dalnotor.Common.SourceGenerators.Attributes.ValueObject(typeof(System.Guid))]
public readonly struct WalletId : IValueObject<WalletId, System.Guid>, IEquatable<WalletId>
{
    /// <inheritdoc />
    public System.Guid Value { get; }

    /// <summary>
    /// Ctor for serialization purposes only.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    private WalletId(System.Guid value) => Value = value;

    /// <summary>
    /// Create a new validated instance from underlying value.
    /// </summary>
    /// <exception cref="System.ArgumentException">The value is Guid.Empty.</exception>
    public static WalletId Create(System.Guid value)
    {
        // Guid.Empty is the default struct value, so a WalletId from Create can never be confused
        // with an uninitialised WalletId field.
        if (value == System.Guid.Empty)
            throw new System.ArgumentException("Value cannot be Guid.Empty.", nameof(value));

        // Deserialized WalletIds are built by the private constructor and are not checked against
        // Guid.Empty, unlike those from Create and CreateNew.
        return new WalletId(value);
    }

    /// <summary>
    /// Create a new instance with a new unique value.
    /// </summary>
    public static WalletId CreateNew() => new(System.Guid.CreateVersion7());

    /// <summary>
    /// Implicit cast to underlying type.
    /// </summary>
    public static implicit operator System.Guid(WalletId value) => value.Value;

    /// <summary>
    /// Equality comparison.
    /// </summary>
    public static bool operator ==(WalletId left, WalletId right) => left.Equals(right);

    /// <summary>
    /// Inequality comparison.
    /// </summary>
    public static bool operator !=(WalletId left, WalletId right) => !left.Equals(right);

    /// <inheritdoc />
    public bool Equals(WalletId other) => Value.Equals(other.Value);

    /// <inheritdoc />
    public override bool Equals(object? obj) =>
        obj is WalletId someId && Equals(someId);

    /// <inheritdoc />
    public override int GetHashCode() => Value.GetHashCode();

    /// <inheritdoc />
    public override string ToString() => Value.ToString();
}
