/*
 * Holds the tooltip texts for the chip encryption serial number, rolling code and address
 * scrambling settings as static read-only string properties. Each property returns a fixed English
 * literal, so callers read the text directly without creating an instance.
 */
using System;
using System.Windows.Forms;

namespace VelsaBex
{
    public class ControlTipInfo
    {
        /// <summary>
        /// Each read calls UDBTest.getLanguageType() again. Nothing is cached, so a change there
        /// shows up on the next access.
        /// </summary>
        public static int LanguageType => UDBTest.getLanguageType();
        //取代原先的ToolTip构造
        public static string NOTE_UIDENCRY_DEFAULT => " Chip encryption serial number : default ";
        /// <summary>
        /// The three literals are joined with embedded \n breaks so the tip shows one line per
        /// byte, from 0x10003 to 0x10006.
        /// </summary>
        public static string NOTE_UIDENCRY_START_ADDR => " Start address of the chip encryption number storage : \n0x10003 to 0x10006." +
                                                             "\n0x10003: Chip area address, configurable\n 0x10004: encryption length\n 0x10005: Encryption or not\n 0x10006: Encryption mode,fill in 0x55 or 0xAA" +
                                                            " \n\"Tips:0x10001 and 0x10002 configured with JSON file";
        public static string NOTE_UIDENCRY_ALG => " Algorithm: Bit algorithm / zero algorithm ";
        public static string NOTE_UIDENCRY_PWD_LEN => " Encryption number bits: Bitwise algorithm encryption number bit fixed bit 0x55,0x55,0x55 \n zero algorithm encryption number bits fixed low 8-bit:0x55";
        public static string NOTE_UIDENCRY_MODE => " Encryption method: two bytes fixed encryption / four bytes fixed encryption ";
        public static string NOTE_ROLLCODE_DEFAULT => " Chip rolling code : default ";
        public static string NOTE_ROLLCODE_BYTE_LEN => " Rolling code length: width of the rolling code transmission ";
        public static string NOTE_ROLLCODE_INIT_VAL => " Rolling code initial value :  initialization of pre-determined value of the rolling code ";
        public static string NOTE_ROLLCODE_STEP_VAL => " Rolling code step value : Write rolling code every time the increment of a value ";
        public static string NOTE_ROLLCODE_MODE => " Write method: Add / Subtract ";
        /// <summary>
        /// The tip documents -1 as a sentinel start address meaning the end of the file block. Keep
        /// it in step with whatever code reads that field.
        /// </summary>
        public static string NOTE_ROLLCODE_STARTADDR => " Rolling code starting address : fill -1 in start address representation at the end of file block ";
        public static string NOTE_ADDRANDOM_DEFAULT => " Address scrambling: default ";
        public static string NOTE_ADDRANDOM_START_ADDR => " Scrambling interval start address : 4 bytes long ";
        public static string NOTE_ADDRANDOM_RANDOM_LEN => " Random number length : 4 bytes long ";
        public static string NOTE_ADDRANDOM_RANDOM_ENABLE => " Enable random number generation ";
    }
}
