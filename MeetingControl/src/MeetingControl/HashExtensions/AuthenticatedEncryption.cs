using System;
using System.Security.Cryptography;

namespace MeetingControl.HashExtensions
{
    /// <summary>
    /// AES-256-CBC with a random IV, then HMAC-SHA256 over IV and cipher text (encrypt-then-MAC).
    /// The message is IV, cipher text and tag, in that order. The tag is keyed with the
    /// authentication key followed by the encryption key, so a wrong key of either kind fails the
    /// tag check instead of decrypting to garbage.
    /// </summary>
    internal static class AuthenticatedEncryption
    {
        private const int IvLength = 16;
        private const int TagLength = 32;

        public static byte[] Encrypt(byte[] cryptKey, byte[] authKey, byte[] plainMessage)
        {
            using (Aes aes = CreateAes(cryptKey))
            {
                aes.GenerateIV();
                byte[] cipherText;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    cipherText = encryptor.TransformFinalBlock(plainMessage, 0, plainMessage.Length);
                }

                byte[] message = new byte[IvLength + cipherText.Length + TagLength];
                Buffer.BlockCopy(aes.IV, 0, message, 0, IvLength);
                Buffer.BlockCopy(cipherText, 0, message, IvLength, cipherText.Length);
                byte[] tag = ComputeTag(cryptKey, authKey, message, IvLength + cipherText.Length);
                Buffer.BlockCopy(tag, 0, message, IvLength + cipherText.Length, TagLength);
                return message;
            }
        }

        /// <summary>
        /// Returns null when the message is too short or its tag does not match.
        /// </summary>
        public static byte[] Decrypt(byte[] cryptKey, byte[] authKey, byte[] message)
        {
            int cipherLength = message.Length - IvLength - TagLength;
            if (cipherLength <= 0)
                return null;

            byte[] tag = ComputeTag(cryptKey, authKey, message, IvLength + cipherLength);
            int difference = 0;
            for (int i = 0; i < TagLength; i++)
                difference |= tag[i] ^ message[IvLength + cipherLength + i];
            if (difference != 0)
                return null;

            using (Aes aes = CreateAes(cryptKey))
            {
                byte[] iv = new byte[IvLength];
                Buffer.BlockCopy(message, 0, iv, 0, IvLength);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return decryptor.TransformFinalBlock(message, IvLength, cipherLength);
                }
            }
        }

        private static Aes CreateAes(byte[] cryptKey)
        {
            Aes aes = Aes.Create();
            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = cryptKey;
            return aes;
        }

        private static byte[] ComputeTag(byte[] cryptKey, byte[] authKey, byte[] message, int length)
        {
            byte[] tagKey = new byte[authKey.Length + cryptKey.Length];
            Buffer.BlockCopy(authKey, 0, tagKey, 0, authKey.Length);
            Buffer.BlockCopy(cryptKey, 0, tagKey, authKey.Length, cryptKey.Length);
            using (HMACSHA256 hmac = new HMACSHA256(tagKey))
            {
                hmac.AppendRange(message, 0, length);
                return hmac.FinishHash();
            }
        }
    }
}
