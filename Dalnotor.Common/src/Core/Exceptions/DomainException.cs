/*
 * Exception type for domain errors, created with or without a wrapped inner exception.
 */
using System;

namespace Dalnotor.Common.Core.Exceptions;

public class DomainException : Exception
{
    public DomainException(string message, Exception innerException) : base(message, innerException)
    {
    }

    public DomainException(string message) : base(message)
    {
    }
}
