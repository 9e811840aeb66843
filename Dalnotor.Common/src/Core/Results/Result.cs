using System.Diagnostics.CodeAnalysis;

namespace Dalnotor.Common.Core.Results;

/// <summary>
/// Результат операции без значения.
/// </summary>
public class Result
{
    public PublicErrorType ErrorType { get; init; }

    public string? Error { get; init; }

    /// <summary>
    /// Success is defined only by Error being null or empty, whatever ErrorType is, so Fail with an
    /// empty message gives a result that reports success.
    /// </summary>
    [MemberNotNullWhen(false, nameof(Error))]
    public bool IsSuccess => string.IsNullOrEmpty(Error);

    /// <summary>
    /// IsError is always the negation of IsSuccess; the attribute lets callers read Error without a
    /// null check once IsError is true.
    /// </summary>
    [MemberNotNullWhen(true, nameof(Error))]
    public bool IsError => !IsSuccess;

    /// <summary>
    /// Возвращает неуспешный результат.
    /// </summary>
    /// <param name="error">Сообщение об ошибке.</param>
    /// <returns>Неуспешный результат.</returns>
    protected Result(string error, PublicErrorType errorType)
    {
        // Fail does not reject null or empty here, and either of them turns this result into a
        // success.
        Error = error;
        ErrorType = errorType;
    }

    /// <summary>
    /// Возвращает успешный результат.
    /// </summary>
    protected Result()
    {
    }


    /// <summary>
    /// Возвращает неуспешный результат.
    /// </summary>
    /// <param name="error">Сообщение об ошибке.</param>
    /// <returns>Неуспешный результат.</returns>
    public static Result Fail(string error, PublicErrorType errorType)
    {
        // The non-generic Fail passes error through as is, unlike Result<T>.Fail, which replaces
        // null with a default message.
        return new Result(error, errorType);
    }
    /// <summary>
    /// Возвращает успешный результат.
    /// </summary>
    /// <returns>Успешный результат.</returns>
    public static Result Success() => new();
}

/// <summary>
/// Результат операции со значением.
/// </summary>
/// <typeparam name="T">Тип значения.</typeparam>
public class Result<T> : Result
{
    public T? Value { get; init; }

    protected Result(string error, PublicErrorType errorType) : base(error, errorType)
    {
        // A failed result always carries default(T) in Value, so callers must check IsError before
        // using Value.
        Value = default;
    }

    protected Result(T value)
    {
        // A success built from a null value is still a success, because IsSuccess looks only at
        // Error.
        Value = value;
    }

    private Result()
    {
        Value = default;
    }

    public static Result<T> Fail(string error, PublicErrorType errorType)
    {
        // The null fallback keeps Error non-null, so a null message still yields a failure; an
        // empty string still counts as success.
        return new Result<T>(error ?? "Неизвестная ошибка", errorType);
    }

    public static Result<T> Success(T value)
    {
        return new Result<T>(value);
    }
}
