/*
 * Checks the shared behaviour of the library's value objects: Guid ids that refuse Guid.Empty,
 * string wrappers that refuse blank text, and Coin with its text and operators. AssertValueObject
 * holds the common contract, checking the raw value, both Equals overloads, equal hash codes and
 * ToString matching the raw value's text.
 */
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Tests;

public sealed class ValueObjectTests
{
    [Fact]
    public void Generated_members_behave_like_the_committed_generated_struct()
    {
        var guid = Guid.CreateVersion7();

        Assert.Throws<ArgumentException>(() => UserId.Create(Guid.Empty));
        Assert.Throws<ArgumentException>(() => WalletId.Create(Guid.Empty));

        AssertValueObject(UserId.Create(guid), UserId.Create(guid), UserId.CreateNew(), guid);
        AssertValueObject(WalletId.Create(guid), WalletId.Create(guid), WalletId.CreateNew(), guid);

        // Ids convert implicitly to their Guid.
        Guid converted = UserId.Create(guid);
        Assert.Equal(guid, converted);
        Assert.True(UserId.Create(guid) == UserId.Create(guid));
        Assert.True(UserId.Create(guid) != UserId.CreateNew());
    }

    [Fact]
    public void String_value_objects_refuse_blank_values_and_compare_by_value()
    {
        // Whitespace, null and empty text are each rejected.
        Assert.Throws<ArgumentException>(() => Username.Create(" "));
        Assert.Throws<ArgumentException>(() => Username.Create(null!));
        Assert.Throws<ArgumentException>(() => AppEmail.Create(""));

        AssertValueObject(Username.Create("neo"), Username.Create("neo"), Username.Create("trinity"), "neo");
        string text = AppEmail.Create("a@b.c");
        Assert.Equal("a@b.c", text);
        // A default struct prints as empty text rather than throwing.
        Assert.Equal(string.Empty, default(Username).ToString());
    }

    [Fact]
    public void Coin_keeps_its_own_text_and_operators()
    {
        // Converts implicitly from decimal.
        Coin coin = 1.005m;

        // 1.005 sits exactly between 1.00 and 1.01; the expected "1.01" means the midpoint rounds
        // up, not to the even 1.00.
        Assert.Equal("1.01", coin.ToString());
        // Whole values are written without decimals.
        Assert.Equal("2", Coin.Create(2m).ToString());
        Assert.Equal(Coin.Create(3m), Coin.Create(1m) + Coin.Create(2m));
        Assert.True(Coin.Create(3m) > Coin.Create(2m));
        // Unary minus is expected to negate, and the explicit cast gives back the decimal.
        Assert.Equal(-2m, (decimal)(-Coin.Create(2m)));
        Assert.Equal(Coin.Create(2m).GetHashCode(), Coin.Create(2m).GetHashCode());
    }

    private static void AssertValueObject<T, TValue>(T value, T same, T other, TValue raw)
        where T : struct, IValueObject<T, TValue>, IEquatable<T>
    {
        Assert.Equal(raw, value.Value);
        Assert.True(value.Equals(same));
        Assert.True(value.Equals((object)same));
        Assert.False(value.Equals(other));
        Assert.Equal(value.GetHashCode(), same.GetHashCode());
        Assert.Equal(raw!.ToString(), value.ToString());
    }
}
