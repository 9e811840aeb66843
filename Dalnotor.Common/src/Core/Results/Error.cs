/*
 * Pairs a short error message with its longer details text.
 */
namespace Dalnotor.Common.Core.Results;

public record struct Error(string Message, string Details);
