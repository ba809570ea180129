/*
 * Describes the downloader hardware: device kinds, the USB IDs it shows in normal and bootloader
 * mode, and small command lookup tables. ReSetDeviceList enumerates both ID pairs. Each index enum
 * gives a position in the array beside it, so CMD_BA[(int)CMD_BAIndex.SET_REMOTEFILEINFO] is
 * CMD_SET_REMOTEFILEINFO, 0x38.
 */
namespace VelsaBex
{
    /// <summary>
    /// 脱机下载器设备定义
    /// </summary>
    static class Downloader
    {
        public enum DevType
        {
            None = 0,
            Mini_Hid = 1,
            Pro_Hid = 2,
            /// <summary>
            /// Mini and Mini_Hid share value 1 and Pro and Pro_Hid share value 2, so comparing
            /// values cannot tell the two names apart.
            /// </summary>
            Mini = 1,
            Pro = 2,
        }

        //正常运行时的 VID/PID
        public const ushort VID = 0x0483;
        public const ushort PID = 0x5750;
        //Bootloader 状态下的 VID/PID
        public const ushort OFF_VID = 0x0483;
        public const ushort OFF_PID = 0xDF11;

        public enum DevFunCMD
        {
            CMD_SAVE_PARAMETER = 0,
        }

        public enum CMD_BAIndex
        {
            GET_MCUFLAGS = 0,
            SET_REMOTEFILEINFO = 1,
        }
        public static int[] CMD_BA = { CMD.CMD_GET_MCUFLAGS, CMD.CMD_SET_REMOTEFILEINFO };

        public enum CMD_BootLoaderIndex
        {
            SET_REMOTEFILEINFO = 0,
        }
        public static int[] CMD_BootLoader = { CMD.CMD_SET_REMOTEFILEINFO };
    }
}
