/*
 * Wraps PlayerPrefs so each key is stored as an MD5 hash and each string value as DESEncryption
 * output under a caller-supplied password. Every method hashes the key the same way. A value must
 * therefore be read back with the same key text and password used to write it.
 */
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

  public static class SecurePlayerPrefs
        {
            public static void SetString(string key, string value, string password)
            {
                var encryption = new DESEncryption();
                var hashKey = GenerateMD5(key);
                var encrypt = encryption.Encrypt(value, password);

                PlayerPrefs.SetString(hashKey, encrypt);
            }

            public static string GetString(string key, string password)
            {
                var hashKey = GenerateMD5(key);
                if (PlayerPrefs.HasKey(hashKey))
                {
                    var encryption = new DESEncryption();
                    var encrypted = PlayerPrefs.GetString(hashKey);
                    string value;
                    // The TryDecrypt return value is ignored, and whatever it leaves in value is
                    // returned.
                    encryption.TryDecrypt(encrypted, password, out value);

                    return value;
                }
                return string.Empty;
            }

            /// <summary>
            /// Returns defaultValue only when the hashed key is absent. A present key whose value
            /// fails to decrypt still goes through the two-argument overload.
            /// </summary>
            public static string GetString(string key, string defaultValue, string password)
            {
                if (HasKey(key))
                {
                    return GetString(key, password);
                }
                return defaultValue;
            }

            public static bool HasKey(string key)
            {
                var hashKey = GenerateMD5(key);
                var result = PlayerPrefs.HasKey(hashKey);
                return result;
            }

            public static void DeleteKey(string key)
            {
                var hashKey = GenerateMD5(key);
                PlayerPrefs.DeleteKey(hashKey);
            }

            /// <summary>
            /// Hashes the UTF-8 bytes and writes each of the 16 hash bytes as two uppercase hex
            /// digits, so every stored key is 32 characters; for example, byte 0x0A becomes "0A".
            /// </summary>
            private static string GenerateMD5(string text)
            {
                var md5 = System.Security.Cryptography.MD5.Create();

                var data = Encoding.UTF8.GetBytes(text);
                var hash = md5.ComputeHash(data);

                var builder = new StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                {
                    builder.Append(hash[i].ToString("X2"));
                }
                return builder.ToString();
            }

     

       }
