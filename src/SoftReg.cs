/*
 * Both codes are the first 12 bytes of a hash, written as 24 uppercase hex digits.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace IXVENIX
{
    /// <summary>
    /// 机器码与注册码。机器码由本机名和用户名得出，注册码由机器码单向变换得出。
    /// </summary>
    public class SoftReg
    {
        //取得本机的机器码（24位大写）
        public string GetMNum()
        {
            try
            {
                // The MD5 input holds the machine and user names, so the code changes if either
                // name changes.
                return Hex(MD5.Create(), "IXVENIX|" + Environment.MachineName + "|" + Environment.UserName);
            }
            catch
            {
                return new string('0', 24);
            }
        }

        //由机器码得出注册码（24位大写）
        public string GetRNum()
        {
            try
            {
                string mnum = GetMNum();
                // Deterministic from the machine code, so Program can compare it with the registry
                // subkey names.
                return Hex(SHA256.Create(), mnum + "|语料分析|" + mnum.Length);
            }
            catch
            {
                return new string('F', 24);
            }
        }

        private static string Hex(HashAlgorithm alg, string text)
        {
            byte[] hash = alg.ComputeHash(Encoding.UTF8.GetBytes(text));
            StringBuilder sb = new StringBuilder();
            // Each byte becomes two uppercase hex digits via "X2", so 12 bytes give 24 characters.
            for (int i = 0; i < 12; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
