using System;
using System.IO;
using System.Security.Cryptography;

namespace TorraNor.Utilities.IO
{
    public class mpnMD5HashCalculator
    {
        /// <summary>The MD5 of the file's bytes as 32 lower-case hex digits.</summary>
        public string GetMD5HashFromFile(string fileName)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(fileName))
            {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
