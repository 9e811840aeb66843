/*
 * Currency codes, with None as the zero default value.
 */
namespace Dalnotor.Common.Core.Enums;

public enum Currency
{
    None = 0,

    Usd = 1,
    UsdT = 2
}
