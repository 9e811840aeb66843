using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.ValueObjects;
using System;

namespace Dalnotor.Common.Core.Aggregates;

/// <summary>
/// Сообщение outbox-паттерна
/// </summary>
public sealed class OutboxMessageEntity : EntityBase<DomainEventId>, IHasPayloadRequired<IDomainEvent>
{
    /// <summary>
    /// Статус сообщения
    /// </summary>
    public OutboxMessageStatus Status { get; private set; }

    /// <summary>
    /// Дата выставления финального статуса (Succeeded или Failed)
    /// </summary>
    public DateTime? ProcessedAt { get; private set; }

    /// <summary>
    /// Сообщение об ошибке (может быть null)
    /// </summary>
    public string? Error { get; private set; }

    /// <summary>
    /// Количество попыток доставки сообщения
    /// </summary>
    public int AttemptCount { get; private set; }

    /// <summary>
    /// Время следующей отправки (null, если готово к отправке сразу)
    /// </summary>
    public DateTime? NextRetryAt { get; private set; }

    /// <summary>
    /// Доменное событие
    /// </summary>
    public IDomainEvent PayloadRequired { get; private set; }

    private OutboxMessageEntity() { } // для EF

    /// <summary>
    /// Restores the full state as given, without checking that status, processedAt, attemptCount
    /// and nextRetryAt agree.
    /// </summary>
    public OutboxMessageEntity(DomainEventId id,
        IDomainEvent payload,
        OutboxMessageStatus status,
        DateTime createdAt,
        DateTime? processedAt,
        string? error,
        int attemptCount = 0,
        DateTime? nextRetryAt = null)
    {
        Id = id;
        PayloadRequired = payload;
        Status = status;
        CreatedAt = createdAt;
        ProcessedAt = processedAt;
        Error = error;
        AttemptCount = attemptCount;
        NextRetryAt = nextRetryAt;
    }

    /// <summary>
    /// The message id is the event id and CreatedAt is the event time. AttemptCount starts at 0 and
    /// NextRetryAt is null, so the message is ready to send at once.
    /// </summary>
    public OutboxMessageEntity(IDomainEvent domainEvent)
    {
        Id = domainEvent.Id;
        CreatedAt = domainEvent.OccuredAt;
        Status = OutboxMessageStatus.Created;
        PayloadRequired = domainEvent;
    }

    /// <summary>
    /// Выставляет статус <see cref="OutboxMessageStatus.Succeeded"/>
    /// </summary>
    public void SetCompleted()
    {
        // AttemptCount is kept, so it still shows how many failures came before success.
        ProcessedAt = DateTime.UtcNow;
        Status = OutboxMessageStatus.Succeeded;
        Error = null;
        NextRetryAt = null;
    }

    /// <summary>
    /// Выставляет статус <see cref="OutboxMessageStatus.Failed"/>
    /// </summary>
    /// <param name="error">Сообщение об ошибке</param>
    /// <param name="scheduleNextRetry">
    /// Вычислитель времени следующей отправки по номеру попытки (использует конфигурация).
    /// null — сообщение считается окончательно упавшим, ретрай не планируется.
    /// </param>
    public void SetFailed(string error, Func<int, DateTime?>? scheduleNextRetry = null)
    {
        // The increment comes first so the scheduler receives this failure's number: the first
        // failure passes 1, the third passes 3. Without a scheduler, or when it returns null,
        // NextRetryAt stays null.
        AttemptCount++;
        Error = error;
        // ProcessedAt is stamped even when a retry is scheduled. Failed with a non-null
        // NextRetryAt is therefore retryable, and Failed with a null one is final.
        ProcessedAt = DateTime.UtcNow;
        Status = OutboxMessageStatus.Failed;
        NextRetryAt = scheduleNextRetry?.Invoke(AttemptCount);
    }

    /// <summary>
    /// Выставляет статус <see cref="OutboxMessageStatus.InProgress"/>
    /// </summary>
    public void SetInProgress()
    {
        // AttemptCount is not reset here, so it keeps growing across retries; only SetCreated sets
        // it back to 0.
        Error = null;
        Status = OutboxMessageStatus.InProgress;
        ProcessedAt = null;
        NextRetryAt = null;
    }

    /// <summary>
    /// Выставляет статус <see cref="OutboxMessageStatus.Created"/>
    /// </summary>
    public void SetCreated()
    {
        Error = null;
        Status = OutboxMessageStatus.Created;
        ProcessedAt = null;
        AttemptCount = 0;
        NextRetryAt = null;
    }

    /// <summary>
    /// Выставляет статус <see cref="OutboxMessageStatus.InPending"/>
    /// </summary>
    public void SetInPending()
    {
        Error = null;
        Status = OutboxMessageStatus.InPending;
        ProcessedAt = null;
        NextRetryAt = null;
    }

    /// <summary>
    /// Выставляет статус <see cref="OutboxMessageStatus.InPending"/> с ошибкой инцидента при попытке подтвердить результат вызова с "существует ли сообщение"
    /// </summary>
    /// <param name="error">Сообщение с ошибкой</param>
    public void SetInPendingUnknown(string error)
    {
        // Unlike SetInPending, this keeps the error and stamps ProcessedAt. The two pending states
        // differ only by Error and ProcessedAt being set.
        Error = error;
        Status = OutboxMessageStatus.InPending;
        ProcessedAt = DateTime.UtcNow;
        NextRetryAt = null;
    }
}
