/*
 * Input checks for number text, each returning a bool, where true means the text is acceptable;
 * checkHexNumberValue is the only one that examines its argument.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace VelsaBex
{
    class ControlUtils
    {
        public static bool HandlerHexNumberValue(object textBox, int minLen, int maxLen)
        {
            return true;
        }

        public static bool HandlerDecNumberValue(object textBox, int minLen, int maxLen)
        {
            return true;
        }

        public static bool HandlerDecNumberValue(object textBox, int minLen, int maxLen, int minNum, int maxNum)
        {
            return true;
        }

        public static bool checkDecNumberValue(object number, int minLen, int maxLen)
        {
            return true;
        }

        public static bool checkHexNumberValue(object number, int minLen, int maxLen)
        {
            /* 空串可继续输入; 否则长度在[minLen, maxLen]内且全为16进制字符 */
            string text = number.ToString();
            // An empty string passes so the user can keep typing. Example with minLen 2 and maxLen
            // 4: "1F" passes, "1G" fails on G, and "12345" fails on length. A null argument throws
            // on ToString.
            return text.Length == 0 || (text.Length >= minLen && text.Length <= maxLen && text.All(Uri.IsHexDigit));
        }

        public static bool checkControl(object c, object message, object type, object btnOk)
        {
            return true;
        }
    }
}
