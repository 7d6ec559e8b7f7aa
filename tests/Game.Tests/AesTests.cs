/*
 * Tests AESCrypto and the libAES.AES routines it relies on. The round-trip theory checks that a
 * string comes back unchanged after encrypting and decrypting, and that the cipher text is valid
 * Base64. Further facts check that null or empty input gives an empty string. The key tests check
 * that key bytes past 32 are dropped and that shorter keys are padded with zero bytes.
 */
using System;
using Xunit;

namespace Game.Tests
{
    public class AesTests
    {
        [Theory]
        [InlineData("account-1234")]
        [InlineData("게스트 계정 ünïcødé 加密")]
        public void AESCrypto_round_trips_through_libAES(string plain)
        {
            string cipher = AESCrypto.EncryptAES(plain);

            Assert.NotEqual(plain, cipher);
            // FromBase64String throws on text that is not Base64, so this line also checks the
            // encoding of the cipher text.
            Assert.NotEmpty(Convert.FromBase64String(cipher));
            Assert.Equal(plain, AESCrypto.DecryptAES(cipher));
        }

        [Fact]
        public void AESCrypto_gives_empty_for_null_or_empty()
        {
            Assert.Equal(string.Empty, AESCrypto.EncryptAES(null));
            Assert.Equal(string.Empty, AESCrypto.EncryptAES(""));
            Assert.Equal(string.Empty, AESCrypto.DecryptAES(null));
            Assert.Equal(string.Empty, AESCrypto.DecryptAES(""));
        }

        [Fact]
        public void Key_bytes_past_32_are_cut()
        {
            string key32 = new string('k', 32);
            // key32 is 32 ASCII characters and so 32 bytes. The two keys differ only after that
            // point, so equal cipher texts show the tail was ignored.
            string a = libAES.AES.AESEncrypt("payload", key32 + "first tail");
            string b = libAES.AES.AESEncrypt("payload", key32 + "other");

            Assert.Equal(a, b);
            // Decrypting with key32 alone confirms that the tail played no part in encryption.
            // These comparisons rely on equal inputs always giving equal cipher text.
            Assert.Equal("payload", libAES.AES.AESDecrypt(a, key32));
        }

        [Fact]
        public void Short_keys_are_zero_padded()
        {
            string a = libAES.AES.AESEncrypt("payload", "short");
            string b = libAES.AES.AESEncrypt("payload", "short\0\0\0");

            Assert.Equal(a, b);
            // A one-letter change gives a different result, so the equality above comes from zero
            // padding and not from the key being ignored.
            Assert.NotEqual(a, libAES.AES.AESEncrypt("payload", "shorT"));
        }
    }
}
