/*
 * Invoice lifecycle states, with None as the zero default value.
 */
namespace Dalnotor.Common.Core.Enums;

public enum InvoiceStatus
{
    None = 0,

    Pending = 1,

    Succeeded = 2,

    Failed = 3,

    Declined = 4
}
