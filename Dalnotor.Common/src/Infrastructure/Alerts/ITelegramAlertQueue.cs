/*
 * Declares queuing of alerts tied to an entity id of any type, with the payload given as raw JSON
 * or as an IJsonConvertable.
 */
using Dalnotor.Common.Shared.Abstractions;
using Dalnotor.Common.Shared.Enums;

namespace Dalnotor.Common.Infrastructure.Alerts;

public interface ITelegramAlertQueue
{
	void Queue<TId>(TId entityId,
		string title,
		string message,
		AlertLevel level,
		string rawJson);

	void Queue<TId>(TId entityId,
		string title,
		string message,
		AlertLevel level,
		IJsonConvertable jsonConvertable);
}
