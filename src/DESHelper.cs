/*
 * Encrypts and decrypts text with DES under a fixed key and IV, passing it as Base64, and derives
 * a daily password from the same cipher. Encrypt and Decrypt are inverses through Transform.
 * GetDynamicPassword encrypts the current yyyyMMdd string and keeps its first four bytes as hex,
 * which is what CheckDynamicPassword compares against.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Avatar
{
    /// <summary>
    /// DES加密解密帮助类
    /// </summary>
    public class DESHelper
    {
        #region 密钥

        /// <summary>
        /// 本软件自有的密钥与向量，各 8 字节
        /// </summary>
        private static readonly byte[] KEY = Encoding.ASCII.GetBytes("AvTr#7q2");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("Sfx$9kW4");

        #endregion

        #region 加密解密

        /// <summary>
        /// 加密，返回 Base64 文本
        /// </summary>
        public static string Encrypt(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(Transform(data, true));
        }

        /// <summary>
        /// 解密 Encrypt 生成的文本，不是本软件加密的文本会抛出异常
        /// </summary>
        public static string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(Transform(data, false));
        }

        private static byte[] Transform(byte[] data, bool isEncrypt)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform transform = isEncrypt ? des.CreateEncryptor(KEY, IV) : des.CreateDecryptor(KEY, IV))
            {
                // With the provider's default CBC mode and PKCS7 padding, 8 input bytes yield 16
                // output bytes; decrypting altered or foreign data throws.
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }

        #endregion

        #region 动态密码

        /// <summary>
        /// 动态密码，由当天日期算出，8 位
        /// </summary>
        public static string GetDynamicPassword()
        {
            byte[] data = Transform(Encoding.ASCII.GetBytes(DateTime.Now.ToString("yyyyMMdd")), true);
            // Four bytes give eight uppercase hex digits once the dashes in a form like
            // AB-CD-EF-01 are removed; the value changes at local midnight because DateTime.Now is
            // used.
            return BitConverter.ToString(data, 0, 4).Replace("-", "");
        }

        /// <summary>
        /// 是否是当天的动态密码
        /// </summary>
        public static bool CheckDynamicPassword(string password)
        {
            // Trim and ToUpper let lowercase or padded input match; a null password throws.
            return password.Trim().ToUpper() == GetDynamicPassword();
        }

        #endregion
    }
}
