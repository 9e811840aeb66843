/*
 * Pairs a ruble amount with a US dollar amount as decimals.
 */
namespace Dalnotor.Common.Core.ValueObjects;

public readonly record struct CurrencyPrice(decimal Rub, decimal Usd);
