/*
 * Transaction direction, where Debit is zero and Credit is one.
 */
namespace Dalnotor.Common.Core.Enums;

public enum TransactionType
{
    Debit = 0,
    Credit = 1
}
