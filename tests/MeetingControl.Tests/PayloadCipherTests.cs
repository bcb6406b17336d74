/*
 * Checks that PayloadCipher turns text back into the original under the same name and secret.
 * Decryption gives null when the secret differs or a ciphertext bit is flipped, and encryption or
 * decryption gives null when the name or the secret is empty.
 */
using MeetingControl.HashExtensions;
using Xunit;

namespace MeetingControl.Tests
{
    public class PayloadCipherTests
    {
        [Fact]
        public void Text_decrypts_back_with_the_same_name_and_secret()
        {
            byte[] cipher = PayloadCipher.EncryptText("server", "secret", "hello phone");
            Assert.Equal("hello phone", PayloadCipher.DecryptText("server", "secret", cipher));
        }

        [Fact]
        public void Changed_byte_other_secret_or_empty_key_gives_null()
        {
            byte[] cipher = PayloadCipher.EncryptText("server", "secret", "hello phone");
            Assert.Null(PayloadCipher.DecryptText("server", "other", cipher));

            byte[] changed = (byte[])cipher.Clone();
            // Flipping a single bit of byte 20 must be detected and make decryption fail.
            changed[20] ^= 1;
            Assert.Null(PayloadCipher.DecryptText("server", "secret", changed));

            Assert.Null(PayloadCipher.EncryptText("", "secret", "hello"));
            Assert.Null(PayloadCipher.DecryptText("server", "", cipher));
        }
    }
}
