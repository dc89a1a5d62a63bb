using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The cipher of the local table cache: AES with the game's key, the IV before the data, as
/// Base64 text.
/// </summary>
public static class Encry
{
    static readonly byte[] key = SHA256.HashData(Encoding.UTF8.GetBytes("TableCombineBook"));

    public static string Encrypt(string text)
    {
        using (Aes aes = Aes.Create())
        {
            aes.Key = key;
            byte[] data = aes.EncryptCbc(Encoding.UTF8.GetBytes(text), aes.IV);
            byte[] all = new byte[aes.IV.Length + data.Length];
            aes.IV.CopyTo(all, 0);
            data.CopyTo(all, aes.IV.Length);
            return Convert.ToBase64String(all);
        }
    }

    public static string Decrypt(string text)
    {
        byte[] all = Convert.FromBase64String(text);
        using (Aes aes = Aes.Create())
        {
            aes.Key = key;
            return Encoding.UTF8.GetString(aes.DecryptCbc(all.AsSpan(16), all.AsSpan(0, 16)));
        }
    }
}
