/*
 * Each call creates and disposes its own platform MD5 instance, so calls share no state.
 */
using System.Security.Cryptography;

namespace DORBEREL.App.Utils
{
    /// <summary>
    /// MD5 摘要，交给 System.Security.Cryptography 计算
    /// </summary>
    public class MD5
    {
        public byte[] ComputeHash(byte[] buffer)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                return md5.ComputeHash(buffer);
            }
        }
    }
}
