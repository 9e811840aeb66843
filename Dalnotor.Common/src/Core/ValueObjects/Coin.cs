/*
 * Wraps a decimal coin amount with arithmetic, comparison and ruble/dollar price helpers. No sign
 * or range rule is applied, so zero and negative amounts are valid, and Create, the implicit
 * conversion and the JSON constructor all build a Coin the same way.
 */
using System.Globalization;

using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.SourceGenerators.Attributes;

using Newtonsoft.Json;

namespace Dalnotor.Common.Core.ValueObjects;

[ValueObject(typeof(decimal))]
public readonly partial struct Coin : IValueObject<Coin, decimal>
{
    /// <summary>
    /// Both prices are the amount times a fixed per-coin rate, so a negative amount gives a
    /// negative price.
    /// </summary>
    public decimal GetPriceInRub() => Value * CommonCoreConstants.Coin.PriceInRub;
    public decimal GetPriceInUsd() => Value * CommonCoreConstants.Coin.PriceInUsd;

    [JsonConstructor]
    private Coin(decimal value)
    {
        Value = value;
    }

    public static Coin Create(decimal value) => new(value);

    /// <summary>
    /// Lets plain decimals be used wherever a Coin is expected, for example in coin + 5m.
    /// </summary>
    public static implicit operator Coin(decimal value) => new(value);
    public static implicit operator decimal(Coin value) => value.Value;

    public static Coin operator -(Coin value) => new(-value.Value);

    public static Coin operator +(Coin left, Coin right) => new(left.Value + right.Value);

    public static Coin operator -(Coin left, Coin right) => new(left.Value - right.Value);

    public static bool operator >(Coin left, Coin right) => left.Value > right.Value;
    public static bool operator <(Coin left, Coin right) => left.Value < right.Value;
    public static bool operator >=(Coin left, Coin right) => left.Value >= right.Value;
    public static bool operator <=(Coin left, Coin right) => left.Value <= right.Value;

    public override string ToString()
    {
        // Prints at most two decimals, rounded, with trailing zeros dropped and always a dot
        // separator: 10.00 gives "10" and 1.256 gives "1.26".
        return Value.ToString("0.##", CultureInfo.InvariantCulture);
    }
}
