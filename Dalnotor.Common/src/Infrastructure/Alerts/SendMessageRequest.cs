/*
 * Request body whose two required properties serialize to the JSON names chat_id and text.
 */
using System.Text.Json.Serialization;

namespace Dalnotor.Common.Infrastructure.Alerts;

internal sealed class SendMessageRequest
{
    [JsonPropertyName("chat_id")]
    public required string ChatId { get; init; }

    [JsonPropertyName("text")]
    public required string Text { get; init; }
}
