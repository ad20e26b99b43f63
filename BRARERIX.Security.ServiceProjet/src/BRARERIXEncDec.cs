/*
 * Reversible string encryption with DES, using a fixed IV and a key taken from the first eight
 * characters of stringKey, with Base64 output. Decrypt undoes Encrypt when both use the same key
 * and IV. Both methods write the shared static key field before they use it. AccessType splits a
 * flag string into its characters.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.ServiceProjet
{
    public class BRARERIXEncDec
    {
        public BRARERIXEncDec()
        {

        }

        /// <summary>
        /// Forces a full garbage collection, suppresses finalization of this instance and blocks
        /// until pending finalizers finish. The class declares no IDisposable, so a using block
        /// will not call this.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.SuppressFinalize(this);
            GC.WaitForPendingFinalizers();

        }

        public static string Encrypt(string text)
        {
            try
            {
                // DES takes an 8-byte key. Substring throws if stringKey has fewer than eight
                // characters, and the catch surfaces that as an ApplicationException.
                key = System.Text.Encoding.UTF8.GetBytes(stringKey.Substring(0, 8));
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                {
                    byte[] inputByteArray = Encoding.UTF8.GetBytes(text);
                    using (MemoryStream ms = new MemoryStream())
                    using (ICryptoTransform transform = des.CreateEncryptor(key, IV))
                    using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                    {
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        // FlushFinalBlock pads and writes the last block; reading ms before this
                        // call would drop the tail of the ciphertext.
                        cs.FlushFinalBlock();
                        return Convert.ToBase64String(ms.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.Message);
            }
        }

        public static string Decrypt(string text)
        {
            try
            {
                key = System.Text.Encoding.UTF8.GetBytes(stringKey.Substring(0, 8));
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                {
                    // Input that is not valid Base64 throws a FormatException here. Ciphertext
                    // made with another key or IV usually fails the padding check at
                    // FlushFinalBlock.
                    byte[] inputByteArray = Convert.FromBase64String(text);
                    using (MemoryStream ms = new MemoryStream())
                    using (ICryptoTransform transform = des.CreateDecryptor(key, IV))
                    using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                    {
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        cs.FlushFinalBlock();
                        return System.Text.Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.Message);
            }
        }

        /// <summary>
        /// Boxes each character of text into an object array; for example "10100000" gives eight
        /// boxed chars '1','0','1','0',... A null text throws, and the catch rethrows it as an
        /// ApplicationException.
        /// </summary>
        public static object[] AccessType(string text)
        {
            try
            {
                RoleOpMappManagerService rm = new RoleOpMappManagerService();
                char[] myCharArray = text.ToArray();
                object[] accesstypes = new object[myCharArray.Length];
                for (int i = 0; i < myCharArray.Length; i++)
                {
                    accesstypes[i] = myCharArray[i];
                }
                return accesstypes;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.Message);
            }
        }


        private static byte[] key = { };
        private static byte[] IV = { 38, 55, 206, 48, 28, 64, 20, 16 };
        private static string stringKey = "<ENCRYPTION_KEY>";

    }


}
