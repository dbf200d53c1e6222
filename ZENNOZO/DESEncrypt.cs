/*
 * Converts text to an uppercase hex string of DES ciphertext and back. Encrypt and Decrypt use the
 * same constant for key and IV, so Decrypt takes exactly the strings that Encrypt produces.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZENNOZO
{
    /// <summary>
    /// DES 加密解密:登录服务以加密形式传回数据库账号和密码。
    /// </summary>
    public class DESEncrypt
    {
        private const string Key = "ZENNOZO8";

        public static string Encrypt(string Text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                // The constant's ASCII bytes set both Key and IV; DES accepts only an 8-byte value
                // for each, and the setters throw otherwise.
                des.Key = des.IV = Encoding.ASCII.GetBytes(Key);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] input = Encoding.UTF8.GetBytes(Text);
                        cs.Write(input, 0, input.Length);
                    }
                    // The CryptoStream is disposed before ToArray so the final padded block
                    // reaches ms; reading it earlier would lose the tail.
                    StringBuilder ret = new StringBuilder();
                    foreach (byte b in ms.ToArray())
                    {
                        // Each byte becomes two uppercase hex digits, e.g. 0x0A gives "0A", so the
                        // result is twice as long as the ciphertext.
                        ret.AppendFormat("{0:X2}", b);
                    }
                    return ret.ToString();
                }
            }
        }

        public static string Decrypt(string Text)
        {
            // Parses the hex two characters per byte; an odd trailing character is ignored, and a
            // pair that is not hex makes Convert.ToByte throw.
            byte[] input = new byte[Text.Length / 2];
            for (int i = 0; i < input.Length; i++)
            {
                input[i] = Convert.ToByte(Text.Substring(i * 2, 2), 16);
            }
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Key = des.IV = Encoding.ASCII.GetBytes(Key);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(input, 0, input.Length);
                    }
                    // Disposing the stream first completes the final block and strips the padding
                    // before the UTF-8 text is read.
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
        }
    }
}
