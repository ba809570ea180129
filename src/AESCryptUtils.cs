/*
 * Declares static Encrypt and Decrypt methods that take data and a key as objects and return byte
 * arrays.
 */
using System.Security.Cryptography;

namespace VelsaBex
{
    class AESCryptUtils
    {
        public static byte[] Encrypt(object array, object key) { return null; }
        public static byte[] Decrypt(object array, object key) { return null; }
    }
}
