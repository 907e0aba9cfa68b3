using System;
using System.Security.Cryptography;
using System.Text;

namespace OPMS_V1.BOL
{
    /// <summary>
    /// Encrypts and decrypts passwords. The same text always gives the same cipher text, so a typed
    /// password can be compared with the stored one in its encrypted form.
    /// </summary>
    public class Crypto
    {
        private static readonly byte[] key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("OPMS_V1.BOL.Crypto"));
        private static readonly byte[] iv = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("OPMS_V1.BOL.Crypto"));

        public string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(key, iv))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public string Decrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(key, iv))
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }
}
