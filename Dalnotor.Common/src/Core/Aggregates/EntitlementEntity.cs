/*
 * Holds an entitlement payload together with an activity flag. A new entity starts inactive and is
 * switched through SetActive, while SetPayload replaces the payload only with one of the same
 * runtime type.
 */
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Aggregates.Base.Entitlements;
using Dalnotor.Common.Core.ValueObjects;
using System;

namespace Dalnotor.Common.Core.Aggregates;

/// <summary>
/// Сущность полномочия
/// </summary>
public sealed class EntitlementEntity : AuditableEntityBase<EntitlementId>, IHasPayloadRequired<IEntitlement>
{
    /// <summary>
    /// Содержимое сущности (награда)
    /// </summary>
    public IEntitlement PayloadRequired { get; private set; }

    /// <summary>
    /// Не удалено/гасится ли полномочие
    /// </summary>
    public bool IsActive { get; private set; }

    private EntitlementEntity() { } // для ef core

    public EntitlementEntity(IEntitlement entitlement)
    {
        PayloadRequired = entitlement;
        // New entitlements start inactive, so a caller must call SetActive(true) before IsActive
        // reports true.
        IsActive = false;
    }

    public void SetActive(bool isActive)
        => IsActive = isActive;

    public void SetPayload(IEntitlement entitlement)
    {
        // Compares exact runtime types, not assignability, so a payload of a different class is
        // rejected even if it implements the same interface.
        if (entitlement.GetType() != PayloadRequired.GetType())
        {
            throw new InvalidOperationException("Тип пэйлоада должен совпадать");
        }
        
        PayloadRequired = entitlement;
    }
}
