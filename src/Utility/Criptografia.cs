namespace Utility.Security
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public enum CryptProvider
    {
        Rijindael
    }

    /// <summary>
    /// Reverses the encryption that the client applies to a password. The text is the Base64 of
    /// Rijndael with a 128-bit block (AES-256) in CBC mode with PKCS#7 padding; the key is the SHA-256
    /// of Key's UTF-8 bytes and the IV is the MD5 of the same bytes. The same text comes from
    /// printf %s "$SENHA" | openssl enc -aes-256-cbc -base64 -A
    ///   -K $(printf %s "$KEY" | sha256sum | cut -c1-64) -iv $(printf %s "$KEY" | md5sum | cut -c1-32)
    /// </summary>
    public class Criptografia
    {
        /// <summary>Rijindael is the only provider there is.</summary>
        public Criptografia(CryptProvider provider)
        {
        }

        public string Key { get; set; }

        public string Decrypt(string text)
        {
            byte[] key = Encoding.UTF8.GetBytes(Key);
            using (Aes aes = Aes.Create())
            {
                aes.Key = SHA256.HashData(key);
                byte[] plain = aes.DecryptCbc(Convert.FromBase64String(text), MD5.HashData(key));
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}
