using System.Security.Cryptography;
using System.Text;

namespace Dalnotor.Common.Shared.Helpers;

/// <summary>
/// Helpers for provider callback signature checks. The MD5 mode is provided for
/// external callback contracts that require it; HMAC-SHA256 is the safe default.
/// </summary>
public static class SignatureHelper
{
    public static string CreateMd5Signature(string payload, string secret)
    {
        // Payload is Base64-encoded before the secret is appended, e.g. "ab" becomes "YWI=" plus
        // secret.
        var signedData = Convert.ToBase64String(Encoding.UTF8.GetBytes(payload)) + secret;
        var hash = MD5.HashData(Encoding.UTF8.GetBytes(signedData));
        // Lowercase hex, 32 characters for MD5; comparisons must match that case.
        return Convert.ToHexStringLower(hash);
    }

    public static string CreateHmacSha256Signature(string payload, string secret)
    {
        var keyBytes = Encoding.UTF8.GetBytes(secret);
        var dataBytes = Encoding.UTF8.GetBytes(payload);
        using var hmac = new HMACSHA256(keyBytes);
        var hash = hmac.ComputeHash(dataBytes);
        // Lowercase hex, 64 characters for SHA-256.
        return Convert.ToHexStringLower(hash);
    }
}
