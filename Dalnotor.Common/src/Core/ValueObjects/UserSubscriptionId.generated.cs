namespace Dalnotor.Common.Core.ValueObjects;

/// <summary>
/// Типизированный Id для UserSubscription.
/// </summary>
[Dalnotor.Common.SourceGenerators.Attributes.ValueObject(typeof(System.Guid))]
public readonly struct UserSubscriptionId : IValueObject<UserSubscriptionId, System.Guid>, IEquatable<UserSubscriptionId>
{
    /// <inheritdoc />
    public System.Guid Value { get; }

    /// <summary>
    /// Ctor for serialization purposes only.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    private UserSubscriptionId(System.Guid value) => Value = value;

    /// <summary>
    /// Create a new validated instance from underlying value.
    /// </summary>
    /// <exception cref="System.ArgumentException">The value is Guid.Empty.</exception>
    public static UserSubscriptionId Create(System.Guid value)
    {
        // Rejecting Guid.Empty here keeps created ids apart from default(UserSubscriptionId),
        // because equality and hashing compare only the underlying Guid.
        if (value == System.Guid.Empty)
            throw new System.ArgumentException("Value cannot be Guid.Empty.", nameof(value));

        // The JSON constructor does no validation, so a payload carrying an all-zero Guid still
        // yields an instance; only Create and CreateNew keep the non-empty rule.
        return new UserSubscriptionId(value);
    }

    /// <summary>
    /// Create a new instance with a new unique value.
    /// </summary>
    public static UserSubscriptionId CreateNew() => new(System.Guid.CreateVersion7());

    /// <summary>
    /// Implicit cast to underlying type.
    /// </summary>
    public static implicit operator System.Guid(UserSubscriptionId value) => value.Value;

    /// <summary>
    /// Equality comparison.
    /// </summary>
    public static bool operator ==(UserSubscriptionId left, UserSubscriptionId right) => left.Equals(right);

    /// <summary>
    /// Inequality comparison.
    /// </summary>
    public static bool operator !=(UserSubscriptionId left, UserSubscriptionId right) => !left.Equals(right);

    /// <inheritdoc />
    public bool Equals(UserSubscriptionId other) => Value.Equals(other.Value);

    /// <inheritdoc />
    public override bool Equals(object? obj) =>
        obj is UserSubscriptionId someId && Equals(someId);

    /// <inheritdoc />
    public override int GetHashCode() => Value.GetHashCode();

    /// <inheritdoc />
    public override string ToString() => Value.ToString();
}
