/*
 * Holds the description of one firmware image: where it lives (a local path, or a key and a byte
 * buffer for a remote file), its type code, and header values such as size, start address, name
 * and date. It has no logic of its own, and nothing in it checks that the fields agree with each
 * other.
 */
using System;

namespace VelsaBex
{
    /// <summary>
    /// 固件信息
    /// </summary>
    public class FirmWareInfoObj
    {

        /// <summary>
        /// Type codes meant for FileType; the numbering does not follow the declaration order,
        /// since unknown is 2 and S19 is 3.
        /// </summary>
        public static byte FILE_TYPE_BIN = 0;
        public static byte FILE_TYPE_HEX = 1;
        public static byte FILE_TYPE_S19 = 3;

        public static byte FILE_TYPE_UNKNOW = 2;
        /// <summary>
        /// Each extension includes the leading dot; letter case differs between them (.ATK is upper
        /// case).
        /// </summary>
        public static string BIN_EXTENSION = ".bin";
        public static string HEX_EXTENSION = ".hex";
        public static string ATK_EXTENSION = ".ATK";
        public static string S19_EXTENSION = ".s19";


        ////////////////////远程文件
        /// <summary>
        /// 该FirmwareInfo是否表示远程文件
        /// </summary>
        private bool isRemoteFile = false;
        /// <summary>
        /// This flag is set on its own and is not checked against RemoteKey or RemoteFileDataBuffer
        /// here, so callers must keep the three consistent.
        /// </summary>
        public bool IsRemoteFile 
        {
            get { return isRemoteFile; }
            set { isRemoteFile = value; }
        }
        /// <summary>
        /// 远程文件数据缓冲区
        /// </summary>
        private byte[] remoteFileDataBuffer;
        /// <summary>
        /// The array is stored by reference, so later changes made through the caller's array show
        /// through this property.
        /// </summary>
        public byte[] RemoteFileDataBuffer
        {
            get { return remoteFileDataBuffer; }
            set { remoteFileDataBuffer = value; }
        }
        /// <summary>
        /// 用于查找服务器上，此固件文件对象（远程文件）
        /// </summary>
        private String remoteKey;
        public String RemoteKey 
        {
            get { return remoteKey; }
            set { remoteKey = value; }
        }
        /// <summary>
        /// 文件类型
        /// </summary>
        private byte fileType;
        /// <summary>
        /// The setter accepts any byte; nothing here limits it to the FILE_TYPE_* codes.
        /// </summary>
        public byte FileType
        {
            get { return fileType; }
            set { fileType = value; }
        }
        /// <summary>
        /// 固件文件完整路径
        /// </summary>
        private String fwFullPath;
        public String FwFullPath
        {
            get { return fwFullPath; }
            set { fwFullPath = value; }
        }
        /// <summary>
        /// 固件所在目录路径
        /// </summary>
        private String fwDirPath;
        public String FwDirPath
        {
            get { return fwDirPath; }
            set { fwDirPath = value; }
        }

        private long fwSpaceSize;
        /// <summary>
        /// A long holding the size on disk, kept apart from the uint FwSize taken from the firmware
        /// header.
        /// </summary>
        public long FwSpaceSize      //固件文件，所占用硬盘空间的大小
        {
            get { return fwSpaceSize; }
            set { fwSpaceSize = value; }
        }
        /// <summary>
        /// 存储了多少个固件
        /// </summary>
        private byte fwNumber;
        /// <summary>
        /// A byte, so at most 255 images can be counted; FwCount selects one of them.
        /// </summary>
        public byte FwNumber
        {
            get { return fwNumber;}
            set { fwNumber = value;}
        }
        /// <summary>
        /// 第几个固件（用于多固件情况）
        /// </summary>
        private byte fwCount;
        public byte FwCount
        {
            get { return fwCount; }
            set { fwCount = value; }
        }
        //固件文件头
        /// <summary>
        /// 固件大小
        /// </summary>
        private uint fwSize;
        /// <summary>
        /// Size and start address are 32-bit unsigned, so both fit a 32-bit address space.
        /// </summary>
        public uint FwSize
        {
            get { return fwSize; }
            set { fwSize = value; }
        }
        /// <summary>
        /// 固件起始地址
        /// </summary>
        private uint fwStartAddr;
        public uint FwStartAddr
        {
            get { return fwStartAddr; }
            set { fwStartAddr = value; }
        }
        /// <summary>
        /// 固件名称
        /// </summary>
        private String fwFileName;
        public String FwFileName 
        {
            get { return fwFileName; }
            set { fwFileName = value; }
        }
        /// <summary>
        /// 固件日期
        /// </summary>
        private UInt64 fwDate;
        /// <summary>
        /// Kept as a raw 64-bit number; no date format is applied here.
        /// </summary>
        public ulong FwDate
        {
            get { return fwDate; }
            set { fwDate = value; }
        }
        private bool isFileFIll;
        /// <summary>
        /// A plain flag backed by isFileFIll.
        /// </summary>
        public bool IsFileFill
        {
            get { return isFileFIll; }
            set { isFileFIll = value; }
        }

    }
}
