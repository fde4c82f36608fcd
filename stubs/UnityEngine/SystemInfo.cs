// Stand-in of the engine's SystemInfo: the device is this machine.
using System;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public static class SystemInfo
    {
        /// <summary>
        /// A stable id of this machine and user: the hex SHA-1 of their names, as the engine gives a hex id.
        /// </summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }
    }
}
