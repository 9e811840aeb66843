/*
 * Turns a failed Result into an RFC 7807 problem response. The Result's error type selects the
 * title and status code, the error text becomes the detail, and an extensions dictionary lists the
 * errors. Validation results get their errors grouped by message; other results get one global
 * entry.
 */
using Dalnotor.Common.Core.Results;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;
using static Dalnotor.Common.Presentation.CommonPresentationConstants.HttpErrors;

namespace Dalnotor.Common.Presentation.Extensions;

using static Results;
using static StatusCodes;

public static class ResultExtensions
{
    public static ProblemHttpResult ToProblemDetails(this Result result)
    {
        // Only failures can be converted, so passing a successful Result is a caller error and
        // throws.
        if (result.IsSuccess)
        {
            throw new InvalidOperationException();
        }

        var (title, statusCode) = ConvertErrorType(result);
        var errors = ToErrors(result);

        return (ProblemHttpResult)Problem(
            title: title,
            type: "https://tools.ietf.org/html/rfc7231#section-6.5.1",
            statusCode: statusCode,
            detail: result.Error,
            instance: null,
            extensions: errors
        );
    }

    private static AppHttpError ConvertErrorType(Result result)
    {
        // Any error type not listed here, including values added to the enum later, falls back to
        // the Unknown title and status.
        return result.ErrorType switch
        {
            PublicErrorType.Validation => Validation,
            PublicErrorType.BadRequest => CommonPresentationConstants.HttpErrors.BadRequest,
            PublicErrorType.Forbidden => Forbidden,
            PublicErrorType.ServiceUnavailable => ServiceUnavailable,
            _ => Unknown,
        };
    }

    private static Dictionary<string, object?> ToErrors(Result result)
    {
        // Errors sharing a message are merged, e.g. two errors with message "Email" and details
        // "required" and "format" become { "Email": ["required", "format"] }.
        return result is ValidationResult validationResult
            ? validationResult.Errors.GroupBy(e => e.Message).ToDictionary(
                e => e.Key,
                e => (object?)e.Select(x => x.Details).ToArray())
            : new Dictionary<string, object?>
            {
                [GlobalErrorName] = new[] { result.Error },
            };
    }
}
