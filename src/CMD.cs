/*
 * Defines the one-byte command codes the offline downloader protocol puts in a frame's
 * FunctionType, grouped as paired parameter settings, firmware transfer and device information.
 * MainForm's senders take these constants directly, for example CMD_GET_IC_INFORMATION in
 * getIcInformation, while Downloader.CMD_BA and CMD_BootLoader copy a few of them into lookup
 * tables.
 */
namespace VelsaBex
{
    /// <summary>
    /// 脱机下载器命令码; 读取命令 = 设置命令 + 1
    /// </summary>
    static class CMD
    {
        /// <summary>
        /// Paired parameter codes run from 0x10 to 0x39; each set code is even and its read code is
        /// one higher, so a new pair must start at the next even value (0x3A) to keep that rule.
        /// </summary>
        public const byte CMD_SET_FLASH_ERASE_METHOD = 0x10;
        public const byte CMD_GET_FLASH_ERASE_METHOD = 0x11;
        public const byte CMD_SET_IC_INFORMATION = 0x12;
        public const byte CMD_GET_IC_INFORMATION = 0x13;
        public const byte CMD_SET_VOLTAGE = 0x14;
        public const byte CMD_GET_VOLTAGE = 0x15;
        public const byte CMD_SET_READ_PROTECT_LEVEL = 0x16;
        public const byte CMD_GET_READ_PROTECT_LEVEL = 0x17;
        public const byte CMD_SET_SWD_SPEED = 0x18;
        public const byte CMD_GET_SWD_SPEED = 0x19;
        public const byte CMD_SET_NEED_CHECK = 0x1A;
        public const byte CMD_GET_NEED_CHECK = 0x1B;
        public const byte CMD_SET_REMOVE_READ_PROTECT = 0x1C;
        public const byte CMD_GET_REMOVE_READ_PROTECT = 0x1D;
        public const byte CMD_SET_AUTO_START_PROGRAME = 0x1E;
        public const byte CMD_GET_AUTO_START_PROGRAME = 0x1F;
        public const byte CMD_SET_AUTO_RUN_AFTER_PROGRAME = 0x20;
        public const byte CMD_GET_AUTO_RUN_AFTER_PROGRAME = 0x21;
        public const byte CMD_SET_ROLLING_CODE = 0x22;
        public const byte CMD_GET_ROLLING_CODE = 0x23;
        public const byte CMD_SET_UID_ENCRYPTION = 0x24;
        public const byte CMD_GET_UID_ENCRYPTION = 0x25;
        public const byte CMD_SET_RANDOM_NUM = 0x26;
        public const byte CMD_GET_RANDOM_NUM = 0x27;
        public const byte CMD_SET_PROGRAM_TIMES = 0x28;
        public const byte CMD_GET_PROGRAM_TIMES = 0x29;
        public const byte CMD_SET_UID_RANGE = 0x2A;
        public const byte CMD_GET_UID_RANGE = 0x2B;
        public const byte CMD_SET_CONFIG_IS_READ = 0x2C;
        public const byte CMD_GET_CONFIG_IS_READ = 0x2D;
        public const byte CMD_SET_CONFIG_NOTE = 0x2E;
        public const byte CMD_GET_CONFIG_NOTE = 0x2F;
        public const byte CMD_SET_OPTION_BYTE = 0x30;
        public const byte CMD_GET_OPTION_BYTE = 0x31;
        public const byte CMD_SET_REMOTE_FILE = 0x32;
        public const byte CMD_GET_REMOTE_FILE = 0x33;
        public const byte CMD_SET_MCUFLAGS = 0x34;
        public const byte CMD_GET_MCUFLAGS = 0x35;
        public const byte CMD_SET_MACHINE_SIGNAL = 0x36;
        public const byte CMD_GET_MACHINE_SIGNAL = 0x37;
        public const byte CMD_SET_REMOTEFILEINFO = 0x38;
        public const byte CMD_GET_REMOTEFILEINFO = 0x39;

        //固件传输
        public const byte CMD_SET_TRANSFER_DATA_ADDRESS = 0x50;
        /// <summary>
        /// Transfer codes step by two and mostly have no read partner; only CMD_SET_FIRMWARE_NAME
        /// 0x56 has one, CMD_GET_FIRMWARE_INFO 0x57.
        /// </summary>
        public const byte CMD_UPLOAD_FIRMWARE_DATA = 0x52;
        public const byte CMD_SET_CURRENT_TRANSMISSION_PACAKGE_FIRMWARE_SUMCHECK = 0x54;
        public const byte CMD_SET_FIRMWARE_NAME = 0x56;
        public const byte CMD_GET_FIRMWARE_INFO = 0x57;
        public const byte CMD_UPLOAD_DEVICE_FIRMWARE = 0x5A;

        //设备信息
        public const byte CMD_GET_SERIAL_NUMBER = 0x49;
        /// <summary>
        /// getDeviceStatus reads this with an 8-byte parameter block, and the 工具测试 property sends
        /// it with the default block.
        /// </summary>
        public const byte CMD_GET_DEVICE_STATUS = 0x4B;
        /// <summary>
        /// Read by the ClassLevel property, which returns only the reply status and not its
        /// parameters.
        /// </summary>
        public const byte CMD_GET_LICENSE = 0xB6;
        public const byte CMD_GET_SN_DATA = 0xBB;
    }
}
