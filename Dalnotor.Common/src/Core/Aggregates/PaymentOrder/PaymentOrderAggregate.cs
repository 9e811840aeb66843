/*
 * Tracks a user's payment order from Pending to Succeeded or Failed, driven by the state of its
 * single invoice. An order is created either for a plain amount or for an entitlement, whose price
 * becomes the amount. An invoice is attached once, and SetSuccess or SetFailed then changes the
 * status only if the invoice status agrees. Success raises a completion event.
 */
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Aggregates.Base.Entitlements;
using Dalnotor.Common.Core.Aggregates.PaymentOrder.Events;
using Dalnotor.Common.Core.Enums;
using Dalnotor.Common.Core.ValueObjects;
using Dalnotor.Common.Shared.Exceptions;

namespace Dalnotor.Common.Core.Aggregates.PaymentOrder;

public sealed class PaymentOrderAggregate : Aggregate<PaymentOrderId>, IHasOptimisticConcurrency,
                                            IHasPayload<IEntitlement>
{
    public UserId        UserId        { get; init; }
    public EntitlementId? EntitlementId { get; init; }
    public Coin        Amount        { get; private init; }

    public PaymentStatus Status { get; private set; }
    public string?       Error  { get; private set; }

    public PaymentInvoiceEntity Invoice { get; private set; }

    public IEntitlement Payload { get; private set; } = null!;

    public uint RowVersion { get; private set; }

    public PaymentOrderAggregate(UserId userId, decimal amount)
    {
        UserId = userId;
        Status = PaymentStatus.Pending;

        // The decimal converts to Coin; this kind of order sets no entitlement id or payload.
        Amount = amount;
    }

    public PaymentOrderAggregate(UserId userId, EntitlementEntity entitlement)
    {
        UserId       = userId;
        Status       = PaymentStatus.Pending;
        Amount       = entitlement.PayloadRequired.Price;
        Payload  = entitlement.PayloadRequired;
        EntitlementId = entitlement.Id;
    }

    private PaymentOrderAggregate()
    {
    }

    public void SetInvoice(PaymentInvoiceEntity invoice)
    {
        // An invoice can be attached only once; a second call throws.
        if (Invoice != null)
        {
            throw new InvalidOperationException("У заказа уже есть инвойс");
        }

        Invoice = invoice;
    }

    public void SetSuccess()
    {
        // Repeated calls return early, so the completion event is raised at most once per order
        // instance.
        if (Status == PaymentStatus.Succeeded)
        {
            return;
        }

        if (Invoice.Status != InvoiceStatus.Succeeded)
        {
            throw new CommonException("Нельзя завершить заказ успешно, если он неоплачен");
        }

        Status = PaymentStatus.Succeeded;

        // The user id string serves as the event's partition key.
        AddEvent(new PaymentOrderCompleted(DomainEventId.Create(Guid.CreateVersion7()), Id, UserId.ToString(), DateTime.UtcNow));
    }

    public void SetFailed(string error)
    {
        if (Status == PaymentStatus.Succeeded)
        {
            throw new InvalidOperationException("Нельзя зафейлить завершенный заказ");
        }

        if (Invoice == null)
        {
            throw new CommonException("Инвойс не загружен");
        }

        if (Invoice.Status != InvoiceStatus.Failed)
        {
            throw new CommonException("Нельзя завершить заказ с ошибкой, пока инвойс активен");
        }

        // Failing an order that has already failed again is allowed and overwrites Error with the
        // newest message.
        Status = PaymentStatus.Failed;
        Error  = error;
    }
}
