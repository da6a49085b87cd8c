/*
 * Provides two independent schemes: password-based Rijndael encryption of strings keyed by the
 * class constant, and a standalone AES decryption that takes a raw key and IV. The Encrypt/Decrypt
 * pair encodes text as UTF-16, derives a 32-byte key and a 16-byte IV from the password and salt,
 * and exchanges ciphertext as Base64, so Decrypt only accepts text produced by Encrypt with the
 * same constants. EncodeTo64 and DecodeFrom64 only Base64-wrap ASCII bytes and perform no
 * encryption.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace quaviVia.Settings
{
    public class EncryptUtils
    {
        // Could be any string, or initialize as an empty string
        private const string C_ENCRYPT_KEY = "ENCRYPT_KEY_PLACEHOLDER";

        private static readonly byte[] C_SALT_PLACEHOLDER = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        #region Encrypt / Decrypt

        public static string Encrypt(string clearText)
        {
            return Encrypt(clearText, C_ENCRYPT_KEY);
        }

        public static string Decrypt(string cipherText)
        {
            return Decrypt(cipherText, C_ENCRYPT_KEY);
        }

        public static string EncodeTo64(string toEncode)
        {
            // Text becomes ASCII bytes first, so any non-ASCII character turns into '?' and does
            // not survive DecodeFrom64.
            byte[] toEncodeAsBytes =
              ASCIIEncoding.ASCII.GetBytes(toEncode);
            string returnValue =
              System.Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }

        public static string DecodeFrom64(string encodedData)
        {
            // Throws FormatException when the input is not valid Base64.
            byte[] encodedDataAsBytes =
                System.Convert.FromBase64String(encodedData);
            string returnValue =
               ASCIIEncoding.ASCII.GetString(encodedDataAsBytes);
            return returnValue;
        }

        private static string Encrypt(string clearText, string Password)
        {
            byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, C_SALT_PLACEHOLDER);
            // Key and IV come from consecutive GetBytes calls on the same deriver, 32 bytes then
            // 16; Decrypt must draw them in the same order to get the same pair.
            byte[] encryptedData = Encrypt(clearBytes, pdb.GetBytes(32), pdb.GetBytes(16));
            return Convert.ToBase64String(encryptedData);
        }

        private static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            // Close flushes the final padded block into ms; reading ms before this point would
            // miss that block.
            cs.Close();
            byte[] encryptedData = ms.ToArray();
            return encryptedData;
        }
        
        private static string Decrypt(string cipherText, string Password)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, C_SALT_PLACEHOLDER);
            byte[] decryptedData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));

            // The decrypted bytes are read back as UTF-16, matching the encoding Encrypt used.
            return System.Text.Encoding.Unicode.GetString(decryptedData, 0, decryptedData.Length);
        }

        private static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            // A wrong key or altered ciphertext usually throws CryptographicException here, when
            // the padding of the last block is checked.
            cs.Close();
            byte[] decryptedData = ms.ToArray();
            return decryptedData;
        }

        #endregion

        #region Eyetest

        /// <summary>
        /// Decrypts with a caller-supplied key and IV under PKCS7 padding and never throws. Any
        /// failure returns an empty string and puts the exception message in error, so callers must
        /// check error to tell a failure from empty plaintext.
        /// </summary>
        public static string DecryptAES(byte[] cipherText, byte[] Key, byte[] IV, out string error)
        {
            error = string.Empty;

            try
            {
                string plaintext = string.Empty;

                // Create an Aes object
                // with the specified key and IV.
                using (Aes aesAlg = Aes.Create())
                {
                    aesAlg.Key = Key;
                    aesAlg.IV = IV;
                    aesAlg.Padding = PaddingMode.PKCS7;

                    // Create a decryptor to perform the stream transform.
                    ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                    // Create the streams used for decryption.
                    using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                    {
                        using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                        {
                            // StreamReader decodes the plaintext as UTF-8 unless a byte order mark
                            // names another encoding.
                            using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                            {
                                // Read the decrypted bytes from the decrypting stream
                                // and place them in a string.
                                plaintext = srDecrypt.ReadToEnd();
                            }
                        }
                    }
                }

                return plaintext;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return string.Empty;
            }
        }

        #endregion
    }
}
