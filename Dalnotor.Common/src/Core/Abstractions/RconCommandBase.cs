/*
 * Renders the command text by filling the template's placeholders with the record's own properties
 * through SmartFormat, in invariant culture, and throws on any formatting error.
 */
using System.Globalization;

namespace Dalnotor.Common.Core.Abstractions;

public abstract record RconCommandBase(string ExecutionCommandTemplate)
{
    public string GetExecutionCommand()
    {
        var smart = SmartFormat.Smart.CreateDefaultSmartFormat();
        smart.Settings.Formatter.ErrorAction = SmartFormat.Core.Settings.FormatErrorAction.ThrowError;
        return smart.Format(CultureInfo.InvariantCulture, ExecutionCommandTemplate, this);
    }
}
