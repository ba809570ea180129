/*
 * Declares one static CreateMD5Hash method that takes an object and returns a string.
 */
using System.Security.Cryptography;

namespace VelsaBex
{
    class MD5Utils
    {
        public static string CreateMD5Hash(object input)
        {
            return null;
        }
    }
}
