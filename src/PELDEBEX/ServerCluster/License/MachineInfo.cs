using System;
using System.Security.Cryptography;
using System.Text;

namespace PELDEBEX.ServerCluster.License
{
    public class MachineInfo
    {
        /// <summary>
        /// This machine's activation code: a hash of its name, operating system and processor
        /// count, as five groups of five characters, e.g. 1A2B3-C4D5E-6F7A8-B9C0D-1E2F3.
        /// </summary>
        public string GetActivationCode()
        {
            string machine = String.Join("|", Environment.MachineName, Environment.OSVersion.VersionString, Environment.ProcessorCount);
            string hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(machine))).Replace("-", "");
            }
            return String.Join("-", hash.Substring(0, 5), hash.Substring(5, 5), hash.Substring(10, 5), hash.Substring(15, 5), hash.Substring(20, 5));
        }
    }
}
