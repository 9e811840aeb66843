/*
 * MediatR notification publishing strategy. The handler list is materialized once, so the count
 * check and the loop see the same set, and an empty list raises InvalidOperationException naming
 * the notification type.
 */
using MediatR;

namespace Dalnotor.Common.Application;

/// <summary>
/// Кастомный паблишер: последовательно вызывает все обработчики события и падает, если обработчиков нет
/// </summary>
internal sealed class CommonNotificationPublisher : INotificationPublisher
{
    public async Task Publish(
        IEnumerable<NotificationHandlerExecutor> handlerExecutors,
        INotification notification,
        CancellationToken cancellationToken)
    {
        var handlers = handlerExecutors.ToArray();

        if (handlers.Length == 0)
        {
            throw new InvalidOperationException(
                $"Не найдены обработчики для события {notification.GetType().FullName}");
        }

        foreach (var handler in handlers)
        {
            // Handlers are awaited one at a time, so an exception from one stops the rest from
            // running.
            await handler.HandlerCallback(notification, cancellationToken).ConfigureAwait(false);
        }
    }
}
