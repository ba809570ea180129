/*
 * Declares static encryptionData and decryption methods that take a source and a key as objects
 * and return byte arrays.
 */
using System.Security.Cryptography;

namespace VelsaBex
{
    class RSACryptUtils
    {
        public static byte[] encryptionData(object source, object key) { return null; }
        public static byte[] decryption(object source, object key) { return null; }
    }
}
