/*
 * Encrypts and decrypts strings with AES-256 in CBC mode, exchanging ciphertext as Base64 text.
 * Both methods derive the key from the key string in the same way and use the same cipher
 * settings, so AESDecrypt reverses AESEncrypt only when given the same key string. Neither method
 * keeps any state between calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;

namespace libAES
{
    public class AES
    {
        public static String AESEncrypt(String data, String key)
        {
            // prepare keybytes
            byte[] keyBytes = new byte[32];
            byte[] rawKey = Encoding.UTF8.GetBytes(key);
            // The key's UTF-8 bytes fill a 32-byte buffer: longer keys are cut to their first 32
            // bytes, and shorter keys leave the rest as zeros, so "abc" becomes 3 key bytes
            // followed by 29 zero bytes.
            Array.Copy(rawKey, keyBytes, Math.Min(rawKey.Length, keyBytes.Length));
            // create rijndael
            RijndaelManaged rijndael = new RijndaelManaged()
            {
                KeySize = 256,
                BlockSize = 128,
                Mode = CipherMode.CBC,
                Padding = PaddingMode.PKCS7,
                Key = keyBytes,
                IV = new byte[16]
            };
            // create encryptor
            ICryptoTransform encryptor = rijndael.CreateEncryptor(rijndael.Key, rijndael.IV);
            // 加密
            byte[] encrypted = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    byte[] toEncrypt = Encoding.UTF8.GetBytes(data);
                    cryptoStream.Write(toEncrypt, 0, toEncrypt.Length);
                }
                // The inner using has closed the CryptoStream first, which writes the final
                // PKCS7-padded block; for example, 5 UTF-8 bytes become one 16-byte block, giving
                // 24 Base64 characters.
                encrypted = memoryStream.ToArray();
            }

            // 返回
            String result = Convert.ToBase64String(encrypted);
            return result;
        }

        /// <summary>
        /// Reverses AESEncrypt, and needs the same key string that was used to encrypt.
        /// </summary>
        public static String AESDecrypt(String data, String key)
        {
            // 获取向量和密钥
            byte[] keyBytes = new byte[32];
            byte[] rawKey = Encoding.UTF8.GetBytes(key);
            Array.Copy(rawKey, keyBytes, Math.Min(rawKey.Length, keyBytes.Length));
            RijndaelManaged rijndael = new RijndaelManaged()
            {
                KeySize = 256,
                BlockSize = 128,
                Mode = CipherMode.CBC,
                Padding = PaddingMode.PKCS7,
                Key = keyBytes,
                IV = new byte[16]//同样的IV
            };
            // 用于解密的对称加密算法
            ICryptoTransform decryptor = rijndael.CreateDecryptor();
            // 解密
            byte[] decrypted = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Write))
                {
                    // Input that is not valid Base64 throws here; a wrong key or damaged
                    // ciphertext usually fails the padding check when the stream closes.
                    byte[] encryptedBytes = Convert.FromBase64String(data);
                    cryptoStream.Write(encryptedBytes, 0, encryptedBytes.Length);
                }
                decrypted = memoryStream.ToArray();
            }
            // 返回
            String result = Encoding.UTF8.GetString(decrypted);
            return result;
        }
    }
}
