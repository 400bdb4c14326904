using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MultiNotepad
{
    /// <summary>
    /// Symmetric text encryption keyed by a passphrase: AES with a key derived from the passphrase
    /// and a random salt. The result is Base64 text holding the salt, the IV and the cipher text.
    /// </summary>
    public static class StringEncryption
    {
        const int saltSize = 16;
        const int ivSize = 16;

        public static string Encrypt(string pText, string pKey)
        {
            byte[] salt = new byte[saltSize];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using (Aes aes = CreateAes(pKey, salt))
            using (MemoryStream ms = new MemoryStream())
            {
                aes.GenerateIV();
                ms.Write(salt, 0, saltSize);
                ms.Write(aes.IV, 0, ivSize);
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(pText);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Throws on text that Encrypt did not make with the same passphrase (not Base64, too
        /// short, or a cipher text that does not decrypt).
        /// </summary>
        public static string Decrypt(string pText, string pKey)
        {
            byte[] data = Convert.FromBase64String(pText);
            if (data.Length < saltSize + ivSize + ivSize)
                throw new CryptographicException("Nem titkosított szöveg");
            byte[] salt = new byte[saltSize];
            byte[] iv = new byte[ivSize];
            Array.Copy(data, 0, salt, 0, saltSize);
            Array.Copy(data, saltSize, iv, 0, ivSize);
            using (Aes aes = CreateAes(pKey, salt))
            using (ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, iv))
            {
                byte[] plain = decryptor.TransformFinalBlock(data, saltSize + ivSize, data.Length - saltSize - ivSize);
                return Encoding.UTF8.GetString(plain);
            }
        }

        private static Aes CreateAes(string pKey, byte[] pSalt)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes keyBytes = new Rfc2898DeriveBytes(pKey, pSalt, 10000))
            {
                aes.Key = keyBytes.GetBytes(32);
            }
            return aes;
        }
    }
}
