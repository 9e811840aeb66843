/*
 * Error categories with explicit numeric values; None (0) is the enum's default value.
 */
namespace Dalnotor.Common.Core.Results;

public enum PublicErrorType
{
    None = 0,
    Validation = 1,
    BadRequest = 2,
    Forbidden = 3,
    Unknown = 4,
    InternalServerError = 5,
    ServiceUnavailable = 6
}
