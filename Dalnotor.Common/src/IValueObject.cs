/*
 * Struct value object wrapping a Value, built through a static Create factory.
 */
namespace Dalnotor.Common;

public interface
    IValueObject<TSelf, TValue>
    where TSelf : struct, IValueObject<TSelf, TValue>
{
    TValue Value { get; }

    static abstract TSelf Create(TValue value);
}
