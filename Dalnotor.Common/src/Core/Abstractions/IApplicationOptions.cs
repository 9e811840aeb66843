namespace Dalnotor.Common.Core.Abstractions;

/// <summary>
/// Маркерный интерфейс, говорящий, что опции принадлежат данному приложению.
/// Маркерное св-во SectionName также указывает на местонахождение секции в конфиге
/// </summary>
public interface IApplicationOptions
{
    /// <summary>
    /// Config section name, readable without an instance through the static member.
    /// </summary>
    static abstract string SectionName { get; }
}
