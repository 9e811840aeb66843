/*
 * Processing states of an outbox message, starting at Created as zero.
 */
namespace Dalnotor.Common.Core.Enums;

public enum OutboxMessageStatus
{
    Created = 0,

    InProgress = 1,

    InPending = 2,

    Succeeded = 3,

    Failed = 4
}
