/*
 * Returns the MD5 digest of the text's bytes in the system default encoding as uppercase hex
 * without dashes, or an empty string if hashing throws.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SmsMultiProviderPlugin
{
    public class Utility
    {
        public static string MD5Encode(string sOriginal)
        {
            try
            {
                MD5CryptoServiceProvider oMd5 = new MD5CryptoServiceProvider();
                byte[] aBytes = Encoding.Default.GetBytes(sOriginal);
                return BitConverter.ToString(oMd5.ComputeHash(aBytes)).Replace("-", "");
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
