/*
 * Wraps libAES string encryption and decryption in two static methods that share one constant key,
 * so text encrypted here decrypts only with that same key.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AESCrypto
{
    //########################### Properties Start ###########################

    private const string PrivateKey = "YOUR_AES_PRIVATE_KEY";

    //############################ Properties End ############################

    //method : 암호화/해독화

    public AESCrypto()
    {

    }

    public static string EncryptAES(string data)
    {
        // Null or empty input skips the library and yields string.Empty; DecryptAES does the same.
        if(!string.IsNullOrEmpty(data))
        {
            return libAES.AES.AESEncrypt(data, PrivateKey);
        }

        return string.Empty;
    }

    public static string DecryptAES(string data) 
    {
        if(!string.IsNullOrEmpty(data))
        {
            return libAES.AES.AESDecrypt(data, PrivateKey);
        }

        return string.Empty;
    }    
}
