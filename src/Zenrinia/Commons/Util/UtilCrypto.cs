using System;
using System.Security.Cryptography;
using System.Text;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Encrypts and decrypts text values with Rijndael (AES, 128-bit block) under a fixed key, so
    /// that text encrypted by one process decrypts in another.
    /// </summary>
    public static class UtilCrypto
    {
        private static readonly byte[] KEY =
        {
            0x96, 0xE4, 0x26, 0xFD, 0x11, 0xEC, 0xCF, 0xDE, 0x9D, 0x13, 0xAC, 0x0A, 0x2E, 0xA2, 0x8C, 0xC6,
            0x2E, 0xD3, 0x85, 0xD3, 0x88, 0xEC, 0xEA, 0x40, 0x21, 0xDB, 0x59, 0xD2, 0x89, 0x8C, 0x88, 0x4E
        };
        private static readonly byte[] IV =
        {
            0xB9, 0x1C, 0x46, 0xC5, 0x27, 0x6C, 0xE2, 0x0E, 0xE2, 0xB4, 0xF6, 0x53, 0x56, 0x7B, 0xF7, 0x38
        };

        /// <summary>
        /// Encrypts the UTF-8 bytes of the text and returns them as Base64 text.
        /// </summary>
        public static string EncryptRijndael(string plainText)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = KEY;
                return Convert.ToBase64String(aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText), IV));
            }
        }

        /// <summary>
        /// Gives back the text that EncryptRijndael encrypted; other text throws a FormatException
        /// or a CryptographicException.
        /// </summary>
        public static string DecryptRijndael(string encryptedText)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = KEY;
                return Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(encryptedText), IV));
            }
        }
    }
}
