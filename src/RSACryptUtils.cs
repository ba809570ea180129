using System.Security.Cryptography;

namespace VelsaBex
{
    class RSACryptUtils
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] encryptionData(object source, object key) { return null; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] decryption(object source, object key) { return null; }
    }
}
