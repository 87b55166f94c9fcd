using System;
using System.Security.Cryptography;
using System.Text;
using System.Web;

public class Cryptography
{
    // One key for the application's life, shared by every instance.
    private static readonly byte[] key = Aes.Create().Key;

    // AES of the UTF-8 text under a new IV, which goes before the cipher text; the token is
    // URL-safe Base64, so it stands in a query string as it is.
    public string Encrypt(string text)
    {
        using (Aes aes = Aes.Create())
        {
            aes.Key = key;
            byte[] plain = Encoding.UTF8.GetBytes(text);
            byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            byte[] token = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(token, 0);
            cipher.CopyTo(token, aes.IV.Length);
            return HttpServerUtility.UrlTokenEncode(token);
        }
    }
}
