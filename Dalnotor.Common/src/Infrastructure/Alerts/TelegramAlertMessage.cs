/*
 * Immutable record for one queued alert: entity, title, body, level and raw JSON.
 */
using Dalnotor.Common.Shared.Enums;

namespace Dalnotor.Common.Infrastructure.Alerts;

internal sealed record TelegramAlertMessage(
    string EntityId,
    string Title,
    string Message,
    AlertLevel Level,
    string RawJson);
