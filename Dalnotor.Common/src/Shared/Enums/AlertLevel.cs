/*
 * Alert severities in rising numeric order from 0 to 3; None is 0, the default.
 */
namespace Dalnotor.Common.Shared.Enums;

public enum AlertLevel
{
    None = 0,
    Information = 1,
    Warning = 2,
    Error = 3,
}
