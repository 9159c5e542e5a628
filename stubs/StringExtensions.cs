/*
 * Stand-in for the string extensions of Z.ExtensionMethods, which NuGet does not serve here:
 * EncryptRSA and DecryptRSA with a key pair kept under the key's name, and Split on a string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

public static class StringExtensions
{
    public static string EncryptRSA(this string text, string key)
    {
        using (var rsa = KeyPair(key))
        {
            return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
        }
    }

    public static string DecryptRSA(this string text, string key)
    {
        using (var rsa = KeyPair(key))
        {
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }
    }

    public static string[] Split(this string text, string separator, StringSplitOptions options)
    {
        return text.Split(new[] { separator }, options);
    }

    /// <summary>
    /// The key pair kept on this machine under the key's name; an empty name would get a new pair
    /// on every call, so it has a fixed container of its own.
    /// </summary>
    private static RSACryptoServiceProvider KeyPair(string key)
    {
        var parameters = new CspParameters { KeyContainerName = key == "" ? "StringExtensions.RSA" : key };
        return new RSACryptoServiceProvider(parameters);
    }
}
