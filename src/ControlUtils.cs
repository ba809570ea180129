using System;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;

namespace VelsaBex
{
    class ControlUtils
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool HandlerHexNumberValue(object textBox, int minLen, int maxLen)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool HandlerDecNumberValue(object textBox, int minLen, int maxLen)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool HandlerDecNumberValue(object textBox, int minLen, int maxLen, int minNum, int maxNum)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool checkDecNumberValue(object number, int minLen, int maxLen)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool checkHexNumberValue(object number, int minLen, int maxLen)
        {
            /* 空串可继续输入; 否则长度在[minLen, maxLen]内且全为16进制字符 */
            string text = number.ToString();
            return text.Length == 0 || (text.Length >= minLen && text.Length <= maxLen && text.All(Uri.IsHexDigit));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool checkControl(object c, object message, object type, object btnOk)
        {
            return true;
        }
    }
}
