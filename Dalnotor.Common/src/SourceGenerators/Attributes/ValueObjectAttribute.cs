/*
 * Struct-only attribute that stores the primitive type passed to it.
 */
namespace Dalnotor.Common.SourceGenerators.Attributes;

[AttributeUsage(AttributeTargets.Struct)]
public sealed class ValueObjectAttribute(Type primitiveType) : Attribute
{
    public Type PrimitiveType => primitiveType;
}
