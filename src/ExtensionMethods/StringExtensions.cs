using System.Security.Cryptography;
using System.Text;

namespace GarraTix.ExtensionMethods;

/// <summary>
/// Encrypts the passwords that the Dtos carry and gives them back decrypted,
/// with a key made from the GARRATIX_PASSWORD_KEY setting
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// SHA-256 always gives 32 bytes, so this is an AES-256 key. It is read once when the type
    /// loads, so changing the variable needs a restart, and text encrypted under one key fails to
    /// decrypt under another.
    /// </summary>
    private static readonly byte[] Key = SHA256.HashData(Encoding.UTF8.GetBytes(Environment.GetEnvironmentVariable("GARRATIX_PASSWORD_KEY") ?? nameof(GarraTix)));

    public static string? Encrypt(this string? text)
    {
        if (text == null) return null;
        using var aes = Aes.Create();
        aes.Key = Key;
        // Aes.Create makes a random IV, so the same text encrypts differently on every call;
        // compare decrypted values, never cipher text.
        var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text), aes.IV);
        // The layout is a 16-byte IV followed by PKCS7-padded blocks. A 5-character ASCII password
        // gives 16 + 16 = 32 bytes, which is 44 Base64 characters.
        return Convert.ToBase64String([.. aes.IV, .. cipher]);
    }

    public static string? Decrypt(this string? text)
    {
        if (text == null) return null;
        // Non-Base64 input throws FormatException. Fewer than 16 bytes throws on the slice. A
        // wrong key usually surfaces as a CryptographicException.
        var data = Convert.FromBase64String(text);
        using var aes = Aes.Create();
        aes.Key = Key;
        return Encoding.UTF8.GetString(aes.DecryptCbc(data[16..], data[..16]));
    }
}
