using System;
using System.Security.Cryptography;
using System.Text;

namespace DAL
{
    public static class Normal_method
    {
        /// <summary>
        /// The AccessToken: the token encrypted with AES-128 in ECB mode under the 16-character key, as upper-case hex.
        /// </summary>
        public static string getAes_ecb(string token, string key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.ASCII.GetBytes(key);
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                byte[] plain = Encoding.ASCII.GetBytes(token);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return BitConverter.ToString(cipher).Replace("-", "");
            }
        }

        /// <summary>
        /// A message ID: the current time as yyyyMMddHHmmssfff.
        /// </summary>
        public static string get_msgID()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }
    }
}
