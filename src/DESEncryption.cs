/*
 * Encrypts strings with DES under a key derived from a password, and reverses it. Encrypt makes a
 * random 8-byte IV, derives an 8-byte key from the password with PBKDF2 using that IV as salt, and
 * returns base64 of the IV followed by the ciphertext. TryDecrypt reads the IV back from the front
 * of that blob, derives the same key and decrypts. It reports every failure as false instead of
 * throwing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

public class DESEncryption : IEncryption
{
    /// <summary>
    /// Both methods must use the same count, or TryDecrypt derives a different key and fails on
    /// data from Encrypt.
    /// </summary>
    private const int Iterations = 1000;

    public string Encrypt(string plainText, string password)
    {
        if (plainText == null)
        {
            throw new ArgumentNullException("plainText");
        }

        if (string.IsNullOrEmpty(password))
        {
            throw new ArgumentNullException("password");
        }

        DESCryptoServiceProvider des = new DESCryptoServiceProvider();

        des.GenerateIV();
        // The random IV doubles as the salt, so one password yields a different key on every call,
        // and only the stored IV can recover it.
        Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(password, des.IV, Iterations);
        // DES takes an 8-byte key, so exactly 8 derived bytes are taken.
        byte[] key = rfc2898DeriveBytes.GetBytes(8);

        using (MemoryStream memoryStream = new MemoryStream())
        {
            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(key, des.IV), CryptoStreamMode.Write))
            {
                // Add the IV.
                memoryStream.Write(des.IV, 0, des.IV.Length);

                byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);

                cryptoStream.Write(plainBytes, 0, plainBytes.Length);
                // This pads and writes the last block into memoryStream; ToArray before this would
                // drop the tail of the ciphertext.
                cryptoStream.FlushFinalBlock();

                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }
    }

    public bool TryDecrypt(string cipherText, string password, out string plainText)
    {
        if (string.IsNullOrEmpty(cipherText) || string.IsNullOrEmpty(password))
        {
            plainText = string.Empty;
            return false;
        }

        try
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);

            using (MemoryStream memoryStream = new MemoryStream(cipherBytes))
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();

                byte[] iv = new byte[8];

                // The stream's position now sits just past the IV, so the CryptoStream below reads
                // only the ciphertext.
                memoryStream.Read(iv, 0, iv.Length);

                Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(password, iv, Iterations);
                byte[] key = rfc2898DeriveBytes.GetBytes(8);
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateDecryptor(key, iv), CryptoStreamMode.Read))
                {
                    using (StreamReader streamReader = new StreamReader(cryptoStream))
                    {
                        // StreamReader decodes as UTF-8 by default, which matches the
                        // Encoding.UTF8 used in Encrypt.
                        plainText = streamReader.ReadToEnd();
                        return true;
                    }
                }
            }
        }
        catch (Exception exception)
        {
            // Bad base64 or a failed padding check on decryption ends up here and gives false with
            // an empty string.
            Console.WriteLine(exception);
            plainText = string.Empty;
            return false;
        }
    }
}
