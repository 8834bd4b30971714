using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace QUARITIX.Crypto
{
    /// <summary>
    /// Encrypts text with a pass phrase: AES with a key drawn from the pass phrase and a random
    /// salt (Rfc2898DeriveBytes); the result is Base64 of salt, IV and cipher text.
    /// </summary>
    public static class QUARITIXStringAndFileCrypto
    {
        private const int SaltSize = 16;
        private const int Iterations = 10000;

        /// <summary>
        /// Output bytes: 16 of salt, then the IV, then the cipher text, all in Base64.
        /// </summary>
        public static string Encrypt(string plainText, string passPhrase)
        {
            byte[] salt = new byte[SaltSize];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            using (Aes aes = CreateAes(passPhrase, salt))
            using (MemoryStream output = new MemoryStream())
            {
                output.Write(salt, 0, salt.Length);
                output.Write(aes.IV, 0, aes.IV.Length);
                // Disposing the CryptoStream writes the final padded block, so ToArray must come
                // after this block.
                using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(plainText);
                    crypto.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>An empty cipher text (nothing stored yet) gives an empty string.</summary>
        public static string Decrypt(string cipherText, string passPhrase)
        {
            if (string.IsNullOrEmpty(cipherText))
                return "";
            byte[] data = Convert.FromBase64String(cipherText);
            byte[] salt = new byte[SaltSize];
            Array.Copy(data, salt, SaltSize);
            using (Aes aes = CreateAes(passPhrase, salt))
            {
                // BlockSize is 128 bits, so the IV is 16 bytes and cipher text starts at byte 32.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, SaltSize, iv, 0, iv.Length);
                aes.IV = iv;
                int start = SaltSize + iv.Length;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, start, data.Length - start));
            }
        }

        /// <summary>
        /// 32 bytes gives a 256-bit key. Changing SaltSize, Iterations or key length leaves earlier
        /// cipher texts undecryptable.
        /// </summary>
        private static Aes CreateAes(string passPhrase, byte[] salt)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(passPhrase, salt, Iterations))
                aes.Key = key.GetBytes(32);
            return aes;
        }
    }
}
