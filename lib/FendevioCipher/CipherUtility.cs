/*
 * Provides the encryption used for whole data files and for single strings. EncryptBytes derives
 * an encryption key and an HMAC-SHA256 key from the password with PBKDF2, encrypts under a random
 * salt and IV, and appends a MAC over everything before it. DecryptBytes checks that MAC before
 * decrypting. EncryptKey and DecryptKey apply this password format to a random key from CreateKey.
 * EncryptDataString and DecryptDataString use such a key directly, with a prefixed IV and no MAC.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// 暗号化ユーティリティ
    /// ・鍵の暗号化（パスワードで包む）：EncryptKey / DecryptKey
    /// ・データ文字列の暗号化（鍵で暗号化）：EncryptDataString / DecryptDataString
    /// 暗号はAES-256(CBC, PKCS7)、出力はXMLのテキストに書けるようBase64
    /// </summary>
    public static class CipherUtility
    {
        /// <summary>鍵の長さ（バイト）</summary>
        private const int KEY_SIZE = 32;
        /// <summary>ソルトの長さ（バイト）</summary>
        private const int SALT_SIZE = 16;
        /// <summary>IVの長さ（バイト）</summary>
        private const int IV_SIZE = 16;
        /// <summary>認証コードの長さ（バイト）</summary>
        private const int MAC_SIZE = 32;
        /// <summary>パスワードからの鍵導出の繰り返し回数</summary>
        private const int ITERATIONS = 10000;

        /// <summary>
        /// データ暗号化用の鍵を新しく作る（乱数）
        /// </summary>
        public static byte[] CreateKey()
        {
            // Produces 32 bytes from the cryptographic generator, the length CreateAes expects.
            byte[] key = new byte[KEY_SIZE];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(key);
            }
            return key;
        }

        /// <summary>
        /// 鍵をパスワードで暗号化してBase64文字列にする
        /// </summary>
        public static string EncryptKey(byte[] key, string password)
        {
            return Convert.ToBase64String(EncryptBytes(key, password));
        }

        /// <summary>
        /// EncryptKeyで作った文字列を鍵に戻す（パスワード違いはCryptographicException）
        /// </summary>
        public static byte[] DecryptKey(string encryptedKeyText, string password)
        {
            // Surrounding whitespace is trimmed before Base64 decoding.
            return DecryptBytes(Convert.FromBase64String(encryptedKeyText.Trim()), password);
        }

        /// <summary>
        /// 文字列を鍵で暗号化してBase64文字列にする
        /// </summary>
        public static string EncryptDataString(string plain, byte[] key)
        {
            using (Aes aes = CreateAes(key))
            {
                // A fresh IV on each call makes the same text encrypt differently each time.
                aes.GenerateIV();
                // Null text is encrypted as the empty string, which still produces one padding
                // block.
                byte[] data = Encoding.UTF8.GetBytes(plain ?? "");
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    byte[] cipher = enc.TransformFinalBlock(data, 0, data.Length);
                    // The output layout is IV then ciphertext. For example, "abc" is 3 UTF-8 bytes
                    // padded to 16, giving 32 bytes before Base64, which encodes to 44 characters.
                    byte[] result = new byte[IV_SIZE + cipher.Length];
                    Buffer.BlockCopy(aes.IV, 0, result, 0, IV_SIZE);
                    Buffer.BlockCopy(cipher, 0, result, IV_SIZE, cipher.Length);
                    return Convert.ToBase64String(result);
                }
            }
        }

        /// <summary>
        /// EncryptDataStringで作った文字列を元の文字列に戻す
        /// </summary>
        public static string DecryptDataString(string encryptedText, byte[] key)
        {
            byte[] data = Convert.FromBase64String(encryptedText.Trim());
            // 32 bytes is the minimum: the 16-byte IV plus one AES block.
            if (data.Length < IV_SIZE * 2)
            {
                throw new CryptographicException("暗号化データが不正です。");
            }
            using (Aes aes = CreateAes(key))
            {
                byte[] iv = new byte[IV_SIZE];
                Buffer.BlockCopy(data, 0, iv, 0, IV_SIZE);
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    // Decryption starts after the IV prefix.
                    byte[] plain = dec.TransformFinalBlock(data, IV_SIZE, data.Length - IV_SIZE);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        /// <summary>
        /// 拡張子（ドット付き）から税目名を返す
        /// </summary>
        public static string GetProductName(string extension)
        {
            // Null is treated like an unknown extension and returns "", and matching ignores case.
            switch ((extension ?? "").ToLower())
            {
                case ".mhotei":
                    return "法定調書・年末調整";
                case ".mshohi":
                    return "消費税";
                case ".mgenka":
                    return "減価償却";
                case ".msozok":
                    return "相続税";
                case ".mshotok":
                    return "所得税";
                default:
                    return "";
            }
        }

        /// <summary>
        /// バイト列をパスワードで暗号化する
        /// 形式：ソルト(16) + IV(16) + 暗号文 + HMAC-SHA256(32)
        /// </summary>
        internal static byte[] EncryptBytes(byte[] plain, string password)
        {
            byte[] salt = new byte[SALT_SIZE];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            byte[] encKey, macKey;
            // A fresh salt on each call gives different keys, so the same input and password never
            // produce the same bytes.
            DeriveKeys(password, salt, out encKey, out macKey);

            using (Aes aes = CreateAes(encKey))
            {
                aes.GenerateIV();
                using (ICryptoTransform enc = aes.CreateEncryptor())
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(salt, 0, SALT_SIZE);
                    ms.Write(aes.IV, 0, IV_SIZE);
                    // For example, 20 plain bytes pad to 32 cipher bytes, giving 16 + 16 + 32 + 32
                    // = 96 bytes in all.
                    byte[] cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
                    ms.Write(cipher, 0, cipher.Length);
                    using (HMACSHA256 hmac = new HMACSHA256(macKey))
                    {
                        // The MAC covers the salt, IV and ciphertext. GetBuffer avoids a copy, and
                        // the explicit length excludes unused buffer capacity.
                        byte[] mac = hmac.ComputeHash(ms.GetBuffer(), 0, (int)ms.Length);
                        ms.Write(mac, 0, MAC_SIZE);
                    }
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// EncryptBytesで暗号化したバイト列を戻す
        /// パスワードが違う（認証コードが合わない）ときはCryptographicException
        /// </summary>
        internal static byte[] DecryptBytes(byte[] data, string password)
        {
            // 80 bytes is the minimum: salt, IV, one 16-byte block and the MAC.
            if (data == null || data.Length < SALT_SIZE + IV_SIZE * 2 + MAC_SIZE)
            {
                throw new CryptographicException("暗号化データが不正です。");
            }
            byte[] salt = new byte[SALT_SIZE];
            Buffer.BlockCopy(data, 0, salt, 0, SALT_SIZE);
            byte[] encKey, macKey;
            // The salt stored in the data reproduces the keys used at encryption.
            DeriveKeys(password, salt, out encKey, out macKey);

            int bodyLength = data.Length - MAC_SIZE;
            using (HMACSHA256 hmac = new HMACSHA256(macKey))
            {
                // The MAC is checked before any decryption, so a wrong password or altered data
                // fails here.
                byte[] mac = hmac.ComputeHash(data, 0, bodyLength);
                int diff = 0;
                for (int i = 0; i < MAC_SIZE; i++)
                {
                    // All 32 bytes are compared and the differences OR-ed together, so the time
                    // taken does not depend on where the first mismatch is.
                    diff |= mac[i] ^ data[bodyLength + i];
                }
                if (diff != 0)
                {
                    throw new CryptographicException("パスワードが違います。");
                }
            }

            using (Aes aes = CreateAes(encKey))
            {
                byte[] iv = new byte[IV_SIZE];
                Buffer.BlockCopy(data, SALT_SIZE, iv, 0, IV_SIZE);
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    // The ciphertext lies between the IV and the MAC.
                    return dec.TransformFinalBlock(data, SALT_SIZE + IV_SIZE, bodyLength - SALT_SIZE - IV_SIZE);
                }
            }
        }

        /// <summary>
        /// パスワードとソルトから暗号鍵と認証鍵を導出する
        /// </summary>
        private static void DeriveKeys(string password, byte[] salt, out byte[] encKey, out byte[] macKey)
        {
            // Uses PBKDF2 with 10000 iterations, and a null password is treated as "".
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password ?? ""), salt, ITERATIONS))
            {
                encKey = kdf.GetBytes(KEY_SIZE);
                // The two calls take consecutive output: the first 32 bytes key AES and the next
                // 32 key the HMAC. Encryption and decryption must call them in this order.
                macKey = kdf.GetBytes(KEY_SIZE);
            }
        }

        /// <summary>
        /// AES(CBC, PKCS7)を作る
        /// </summary>
        private static Aes CreateAes(byte[] key)
        {
            Aes aes = Aes.Create();
            // 256 bits matches the 32-byte keys; a key of another length makes the Key assignment
            // throw.
            aes.KeySize = KEY_SIZE * 8;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = key;
            return aes;
        }
    }
}
