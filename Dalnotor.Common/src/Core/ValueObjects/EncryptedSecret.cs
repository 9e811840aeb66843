/*
 * Holds a secret only as ASP.NET Core Data Protection cipher text, using one fixed protector
 * purpose. FromPlainText encrypts on the way in, FromCipherText wraps text already stored, and
 * GetPlainText decrypts with the same purpose.
 */
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.SourceGenerators.Attributes;

using Microsoft.AspNetCore.DataProtection;

namespace Dalnotor.Common.Core.ValueObjects;

/// <summary>
/// Зашифрованное секретное значение, сохраняемое в БД. Хранит только cipher-text; для расшифровки и
/// зашифровки нужен <see cref="IDataProtectionProvider"/>, который резолвит вызывающий код (например, handler-слой).
/// </summary>
public readonly record struct EncryptedSecret : IEquatable<EncryptedSecret>
{
    /// <summary>
    /// Data Protection ties cipher text to this purpose string, so changing it makes every stored
    /// secret fail to decrypt.
    /// </summary>
    private const string ProtectorName = "Dalnotor.Common.Core.ValueObjects.EncryptedSecret";

    public string CipherText { get; }

    private EncryptedSecret(string cipherText)
    {
        CipherText = cipherText;
    }

    /// <summary>
    /// Used when loading stored values; nothing is decrypted or checked here beyond the text being
    /// non-blank.
    /// </summary>
    public static EncryptedSecret FromCipherText(string cipherText)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(cipherText);

        return new EncryptedSecret(cipherText);
    }

    public static EncryptedSecret FromPlainText(string plainText, IDataProtectionProvider provider)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(plainText);
        ArgumentNullException.ThrowIfNull(provider);

        return new EncryptedSecret(provider.CreateProtector(ProtectorName).Protect(plainText));
    }

    public string GetPlainText(IDataProtectionProvider provider)
    {
        // Unprotect throws a CryptographicException if the text was not protected under this
        // purpose with the provider's current key ring.
        return provider.CreateProtector(ProtectorName).Unprotect(CipherText);
    }
}
