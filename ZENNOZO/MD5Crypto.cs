/*
 * Hashes the string's UTF-8 bytes with MD5 and formats each of the 16 digest bytes with "x2" (two
 * lowercase hex digits, so 10 becomes "0a"), giving exactly 32 characters; the provider is
 * disposed after each call.
 */
using System.Security.Cryptography;
using System.Text;

namespace ZENNOZO
{
    /// <summary>
    /// 登录密码的 MD5 摘要(32 位小写十六进制)。
    /// </summary>
    public class MD5Crypto
    {
        public static string MD5(string str)
        {
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
