/*
 * Wraps AuthenticatedEncryption so callers can encrypt and decrypt bytes or ASCII text with two
 * strings, SN and SD, instead of raw salts. Each call first derives a fixed-length prefix and
 * postfix from those strings through GetSaltP, then passes them with the payload to Encrypt or
 * Decrypt, so both sides must supply the same SN and SD. A null payload, or a null or empty SN or
 * SD, yields null instead of an exception.
 */
using System.Text;
using MeetingControl.Helpers;

namespace MeetingControl.HashExtensions
{
    /// <summary>
    /// Provides methods for encrypting with a password/shared secret.
    /// </summary>
    static class PayloadCipher
    {
        internal static byte[] EncryptBytes(string SN, string SD, byte[] plainMessage)
        {
            if (string.IsNullOrEmpty(SN) || string.IsNullOrEmpty(SD) || plainMessage == null)
                return null;
            GetSaltP(SN, SD, out byte[] saltPrefix, out byte[] saltPostfix);
            return AuthenticatedEncryption.Encrypt(saltPrefix, saltPostfix, plainMessage);
        }
        internal static byte[] EncryptText(string SN, string SD, string plainMessage)
        {
            if (plainMessage == null)
                return null;
            // ASCII encoding turns any non-ASCII character into '?', so such text does not come
            // back unchanged from DecryptText.
            byte[] plainBytes = Encoding.ASCII.GetBytes(plainMessage);
            return EncryptBytes(SN, SD, plainBytes);
        }
        internal static byte[] DecryptBytes(string SN, string SD, byte[] cipherMessage)
        {
            if (string.IsNullOrEmpty(SN) || string.IsNullOrEmpty(SD) || cipherMessage == null)
                return null;
            GetSaltP(SN, SD, out byte[] saltPrefix, out byte[] saltPostfix);
            return AuthenticatedEncryption.Decrypt(saltPrefix, saltPostfix, cipherMessage);
        }
        internal static string DecryptText(string SN, string SD, byte[] cipherMessage)
        {
            byte[] decryptedBytes = DecryptBytes(SN, SD, cipherMessage);
            // A null from DecryptBytes, whether from rejected arguments or from Decrypt itself, is
            // passed through as null.
            if (decryptedBytes != null)
                return Encoding.ASCII.GetString(decryptedBytes);
            return null;
        }
        static int saltPostfixLength = 64;
        static int saltPrefixLength = 32;
        static byte[] publicSaltPrefix = Encoding.UTF8.GetBytes("映像委員会");
        static byte[] publicSaltPostfix = Encoding.UTF8.GetBytes("放送部");
        /// <summary>
        /// Builds the prefix from the prefix field's string form followed by SD, and the postfix
        /// from the postfix field's string form followed by SN, keeping at most 32 or 64 bytes; for
        /// example, a 20-byte source leaves 12 trailing '%' bytes in the prefix.
        /// </summary>
        static void GetSaltP(string SN, string SD, out byte[] saltPrefix, out byte[] saltPostfix)
        {
            saltPrefix = new byte[saltPrefixLength];
            saltPostfix = new byte[saltPostfixLength];
            byte[] sp = Encoding.ASCII.GetBytes(publicSaltPrefix.ToString() + SD);
            for (int i = 0; i < saltPrefix.Length; i++)
            {
                if (i >= sp.Length)
                    saltPrefix[i] = (byte)'%';
                else
                    saltPrefix[i] = sp[i];
            }
            byte[] ss = Encoding.ASCII.GetBytes(publicSaltPostfix.ToString() + SN);
            for (int i = 0; i < saltPostfix.Length; i++)
            {
                if (i >= ss.Length)
                    saltPostfix[i] = 0x84;
                else
                    saltPostfix[i] = ss[i];
            }
        }
    }
}
