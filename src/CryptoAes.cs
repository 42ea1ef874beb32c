/*
 * Turns a string into Base64 AES-256 CBC ciphertext and back, deriving the key and IV from
 * arbitrary strings by SHA-256 instead of requiring raw bytes of fixed length. Encrypt and Decrypt
 * set up RijndaelManaged the same way, so a value decrypts only with the same iv and key strings
 * used in the same roles. Decrypt catches every error and returns null, which the licensing code
 * treats as no license.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ZenvaRel
{
    /// <summary>
    /// AES暗号化（AES256/CBC/PKCS7）
    /// ・キー（Key）、初期化ベクトル（IV）の長さの指定はいりません
    /// </summary>
    internal class CryptoAes
    {
        /// <summary>
        /// 暗号化
        /// </summary>
        /// <param name="text">文字列</param>
        /// <param name="iv">初期化ベクトル</param>
        /// <param name="key">キー</param>
        /// <returns>暗号化された文字列</returns>
        public static string Encrypt(string text, string iv, string key)
        {
            using (var rm = new RijndaelManaged())
            {
                // A 128-bit block size is what makes this Rijndael instance AES; other block sizes
                // would not be AES.
                rm.BlockSize = 128;
                rm.KeySize = 256;
                rm.Mode = CipherMode.CBC;
                rm.Padding = PaddingMode.PKCS7;
                // The IV is derived from a string, so the same iv text always gives the same IV,
                // and equal plaintexts with equal inputs give equal ciphertexts.
                rm.IV = GetIV(iv);
                rm.Key = GetKey(key);

                var encryptor = rm.CreateEncryptor(rm.Key, rm.IV);

                byte[] result;
                using (MemoryStream ms = new MemoryStream())
                {
                    // The writer and crypto stream must be disposed before ms.ToArray(), because
                    // disposing flushes the final padded block into ms.
                    using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    using (var sw = new StreamWriter(cs))
                    {
                        sw.Write(text);
                    }
                    result = ms.ToArray();
                }

                // Base64 can contain '+', '/' and '=', which is why callers URL-escape the result
                // before putting it in a query string.
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>
        /// 復号化
        /// </summary>
        /// <param name="cipher">暗号化した文字列</param>
        /// <param name="iv">初期化ベクトル（暗号化時に指定した初期化ベクトルと同じもの）</param>
        /// <param name="key">キー（暗号化時に指定したキーと同じもの）</param>
        /// <returns>復号化された文字列</returns>
        public static string Decrypt(string cipher, string iv, string key)
        {
            // A wrong key or IV, bad padding, text that isn't Base64, or a null cipher all land in
            // the catch and return null.
            try
            {
                using (var rm = new RijndaelManaged())
                {
                    rm.BlockSize = 128;
                    rm.KeySize = 256;
                    rm.Mode = CipherMode.CBC;
                    rm.Padding = PaddingMode.PKCS7;
                    rm.IV = GetIV(iv);
                    rm.Key = GetKey(key);

                    var decryptor = rm.CreateDecryptor(rm.Key, rm.IV);

                    string result = string.Empty;
                    using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(cipher)))
                    using (CryptoStream cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                    using (StreamReader sr = new StreamReader(cs))
                    {
                        // Only the first line of the plaintext is returned, and an empty plaintext
                        // gives null from ReadLine.
                        result = sr.ReadLine();
                    }

                    return result;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// キー取得
        /// </summary>
        /// <param name="key">キー</param>
        /// <returns>キー ※SHA256でハッシュ化して32バイトに変換</returns>
        private static byte[] GetKey(string key)
        {
            using (var sha256 = SHA256.Create())
            {
                var bytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(key));
                // SHA-256 already produces exactly 32 bytes, so Take(32) keeps the whole hash as
                // the 256-bit key.
                return bytes.Take(32).ToArray();   // AES256のKeyは32バイトに切り詰め
            }
        }

        /// <summary>
        /// 初期化ベクトル取得
        /// </summary>
        /// <param name="iv">初期化ベクトル</param>
        /// <returns>初期化ベクトル ※SHA256でハッシュ化して16バイトに変換</returns>
        private static byte[] GetIV(string iv)
        {
            using (var sha256 = SHA256.Create())
            {
                var bytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(iv));
                // This keeps the first 16 of the 32 hash bytes, which is one AES block, the
                // required IV length.
                return bytes.Take(16).ToArray();   // AES256のIVは16バイトに切り詰め
            }
        }
    }
}
