/*
 * Internal exception thrown by shared code, for example by DeserializeRequired.
 */
namespace Dalnotor.Common.Shared.Exceptions;

internal sealed class CommonException(string message) : Exception(message);
