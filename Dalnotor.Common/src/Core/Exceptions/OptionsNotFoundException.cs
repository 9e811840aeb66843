using System;

namespace Dalnotor.Common.Core.Exceptions;

/// <summary>
/// Исключение, выбрасываемое когда опции не были найдены и это является ошибкой
/// </summary>
public sealed class OptionsNotFoundException : Exception
{
    /// <summary>
    /// Raise this only when missing options are an error, not when a default applies.
    /// </summary>
    public OptionsNotFoundException(string message) : base(message)
    {
    }
}
