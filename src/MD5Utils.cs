using System.Security.Cryptography;

namespace VelsaBex
{
    class MD5Utils
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CreateMD5Hash(object input)
        {
            return null;
        }
    }
}
