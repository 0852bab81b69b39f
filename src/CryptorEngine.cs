/*
 * Turns text into Base64 ciphertext and back with TripleDES: Encrypt and Decrypt both build the
 * cipher through CreateAlgorithm, so a string can only be decrypted with the same useHashing flag
 * it was encrypted with. There is no IV in ECB mode and the key is fixed, so the same text always
 * encrypts to the same string. The tests rely on this when they compare stored columns with a
 * fresh Encrypt call.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace EnglishHindiTypingSoftware
{
    /// <summary>
    /// Reversible, deterministic encryption of passwords and security answers (TripleDES, ECB),
    /// so that an encrypted answer can be looked up in the database as it is.
    /// </summary>
    internal static class CryptorEngine
    {
        /// <summary>
        /// When useHashing is false, the UTF-8 bytes of this string are used directly as the key,
        /// so their length must be one that TripleDES accepts.
        /// </summary>
        private const string SecurityKey = "EnglishHindiTypingKey#24";

        public static string Encrypt(string text, bool useHashing)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (ICryptoTransform transform = CreateAlgorithm(useHashing).CreateEncryptor())
            {
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string text, bool useHashing)
        {
            byte[] data = Convert.FromBase64String(text);
            using (ICryptoTransform transform = CreateAlgorithm(useHashing).CreateDecryptor())
            {
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static TripleDES CreateAlgorithm(bool useHashing)
        {
            TripleDES algorithm = TripleDES.Create();
            byte[] key = Encoding.UTF8.GetBytes(SecurityKey);
            if (useHashing)
            {
                using (MD5 md5 = MD5.Create())
                {
                    // MD5 always yields 16 bytes, which TripleDES takes as a two-key key, whatever
                    // the length of the source string.
                    key = md5.ComputeHash(key);
                }
            }
            algorithm.Key = key;
            algorithm.Mode = CipherMode.ECB;
            algorithm.Padding = PaddingMode.PKCS7;
            return algorithm;
        }
    }
}
