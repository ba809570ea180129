/*
 * Holds one set of device-programming settings: firmware version, erase and read-protection
 * choices, UID encryption, rolling code, random-data areas, SWD speed, licence and remote-file
 * fields, and the chip's option bytes. Almost every member is a plain get/set pair with no
 * validation, so values are whatever callers store. The constructor gives the fixed-size buffers
 * their lengths and picks the language from MainForm.LanguageType. The only logic is the
 * option-byte pair: ReadArithmeticOperationByteAddr reloads ByteAddrList from the IcInfoClass
 * defaults for the current Manufacturer, IcSeries and IcNum, then calls ReadByteAddrDescribe,
 * which rebuilds ByteAddrDescribe with one row per list entry, so the two lists stay
 * index-aligned.
 */
using System.Collections.Generic;
using System.Linq;

namespace VelsaBex
{
    /// <summary>
    /// Mutable settings container. Flags are stored as byte values rather than bool, and nothing
    /// here limits them to 0 or 1, so the meaning of each value is decided by the code that reads
    /// them.
    /// </summary>
    public class ParameterConfigObject
    {
        public byte IsRemoteFile { get; set; }

        /// <summary>
        /// Auto-property that the constructor does not initialise, so it stays null until a caller
        /// assigns it.
        /// </summary>
        public byte[] DeviceRandomSeriesNumber { get; set; }
   
        /// <summary>
        /// The summary gives a length of 3 bytes, but the setter accepts an array of any length or
        /// null, and the constructor leaves this field null.
        /// </summary>
        private byte[] fwVersion;
        /// <summary>
        /// 固件版本号 3byte
        /// </summary>
        public byte[] FwVersion
        {
            get { return fwVersion; }
            set { fwVersion = value; }
        }

        private byte fwHardVer;
        /// <summary>
        /// 固件硬件版本号
        /// </summary>
        public byte FwHardVer
        {
            get { return fwHardVer; }
            set { fwHardVer = value; }
        }


        /// <summary>
        /// Plain count byte; nothing in this class checks it against any list or array length.
        /// </summary>
        private byte deviceFirmwareCount;

        public byte DeviceFirmwareCount
        {
            get { return deviceFirmwareCount; }
            set { deviceFirmwareCount = value; }
        }
  
        private byte isDeviceInBootloader;
        /// <summary>
        /// 设备是否处于Bootloader
        /// </summary>
        public byte IsDeviceInBootloader
        {
            get { return isDeviceInBootloader; }
            set { isDeviceInBootloader = value; }
        }

        /// <summary>
        /// These three ids are used as the lookup key in ReadArithmeticOperationByteAddr. Their
        /// public properties are declared further down the class.
        /// </summary>
        private ushort manufacturer;

        private ushort icSeries;

        private ushort icNum;

        /// <summary>
        /// Stored as ushort, while the other on/off settings in this class are bytes.
        /// </summary>
        private ushort needCheck;
        /// <summary>
        /// 是否校验
        /// </summary>
        public ushort NeedCheck
        {
            get { return needCheck; }
            set { needCheck = value; }
        }

        private byte checkMethod;
        /// <summary>
        /// 校验方法
        /// </summary>
        public byte CheckMethod
        {
            get { return checkMethod; }
            set { checkMethod = value; }
        }

        private byte autoRunAfterDownloadEnabled;
        /// <summary>
        /// 烧录成功后自动运行
        /// </summary>
        public byte AutoRunAfterDownloadEnabled
        {
            get { return autoRunAfterDownloadEnabled; }
            set { autoRunAfterDownloadEnabled = value; }
        }

        private byte autoStartProgrameEnabled;
        /// <summary>
        /// 启动程序是否启用
        /// </summary>
        public byte AutoStartProgrameEnabled
        {
            get { return autoStartProgrameEnabled; }
            set { autoStartProgrameEnabled = value; }
        }

        /// <summary>
        /// AutoStartProgrameEnabled, AutoStartProgrameModel, AutoStartProgrameTime and
        /// AutoStartProgrameRescan are four independent bytes; setting one does not change any of
        /// the others.
        /// </summary>
        private byte autoStartProgrameModel;
        /// <summary>
        /// 启动程序模式
        /// </summary>
        public byte AutoStartProgrameModel
        {
            get { return autoStartProgrameModel; }
            set { autoStartProgrameModel = value; }
        }

        private byte autoStartProgrameTime;
        /// <summary>
        /// 动态扫描时间
        /// </summary>
        public byte AutoStartProgrameTime
        {
            get { return autoStartProgrameTime; }
            set { autoStartProgrameTime = value; }
        }

        private byte autoStartProgrameRescan;
        /// <summary>
        /// 动态扫描重启
        /// </summary>
        public byte AutoStartProgrameRescan
        {
            get { return autoStartProgrameRescan; }
            set { autoStartProgrameRescan = value; }
        }

        private byte autoRemoveReadProtEnabled;
        /// <summary>
        /// 自动解除读保护
        /// </summary>
        public byte AutoRemoveReadProtEnabled
        {
            get { return autoRemoveReadProtEnabled; }
            set { autoRemoveReadProtEnabled = value; }
        }

        /// <summary>
        /// EraseEnabled and EraseType are stored separately, so a type value can remain set while
        /// erasing is switched off.
        /// </summary>
        private byte eraseEnabled;
        /// <summary>
        /// 烧写前是否执行擦除
        /// </summary>
        public byte EraseEnabled
        {
            get { return eraseEnabled; }
            set { eraseEnabled = value; }
        }

        private byte eraseType;
        /// <summary>
        /// 擦除类型
        /// </summary>
        public byte EraseType
        {
            get { return eraseType; }
            set { eraseType = value; }
        }

        /// <summary>
        /// Like the erase pair, the read-protection flag and ReadProtLevel are independent bytes,
        /// and no allowed range of levels is enforced here.
        /// </summary>
        private byte readProtLevelEnabled;
        /// <summary>
        /// 读保护是否启用
        /// </summary>
        public byte ReadProtLevelEnabled
        {
            get { return readProtLevelEnabled; }
            set { readProtLevelEnabled = value; }
        }

        private byte readProtLevel;
        /// <summary>
        /// 读保护等级
        /// </summary>
        public byte ReadProtLevel
        {
            get { return readProtLevel; }
            set { readProtLevel = value; }
        }

        private byte programeTimesEnabled;
        /// <summary>
        /// 烧录次数是否启用
        /// </summary>
        public byte ProgrameTimesEnabled
        {
            get { return programeTimesEnabled; }
            set { programeTimesEnabled = value; }
        }

        /// <summary>
        /// ProgrameTimes and ProgrameTimesCurrentVal are both uint. This class never increments
        /// either one or compares them with each other.
        /// </summary>
        private uint programeTimes;
        /// <summary>
        /// 烧录次数
        /// </summary>
        public uint ProgrameTimes
        {
            get { return programeTimes; }
            set { programeTimes = value; }
        }

        private uint programeTimesCurrentVal;

        public uint ProgrameTimesCurrentVal
        {
            get { return programeTimesCurrentVal; }
            set { programeTimesCurrentVal = value; }
        }

        /// <summary>
        /// UidEncryptionEnabled, UidPwdStartAddr, UidPwdLen, UidMode and UidAlgorithm hold the same
        /// kinds of data that the summary lists for UIDConfig, but nothing here copies values
        /// between the two forms.
        /// </summary>
        private byte uidEncryptionEnabled;
        /// <summary>
        /// UID加密保护开关
        /// </summary>
        public byte UidEncryptionEnabled
        {
            get { return uidEncryptionEnabled; }
            set { uidEncryptionEnabled = value; }
        }

        private uint uidPwdStartAddr;
        /// <summary>
        /// UID密码保存起始地址
        /// </summary>
        public uint UidPwdStartAddr
        {
            get { return uidPwdStartAddr; }
            set { uidPwdStartAddr = value; }
        }

        /// <summary>
        /// Two 4-bit fields packed into one byte. For example, 0x84 gives a high nibble of 8 ((v
        /// &gt;&gt; 4) &amp; 0xF) and a low nibble of 4 (v &amp; 0xF). This class never splits or
        /// checks the value.
        /// </summary>
        private byte uidPwdLen;
        /// <summary>
        /// UID密码长度 高4位为16进制位数，低4位为字节数
        /// </summary>
        public byte UidPwdLen
        {
            get { return uidPwdLen; }
            set { uidPwdLen = value; }
        }

        private byte uidMode;
        /// <summary>
        /// UID加密模式
        /// </summary>
        public byte UidMode
        {
            get { return uidMode; }
            set { uidMode = value; }
        }

        /// <summary>
        /// The constructor replaces the null default with a 12-byte array, but the setter accepts
        /// any length, so readers should not assume 12 bytes.
        /// </summary>
        private byte[] uidConstant;
        /// <summary>
        /// 常量
        /// </summary>
        public byte[] UidConstant
        {
            get { return uidConstant; }
            set { uidConstant = value; }
        }

        private byte uidAlgorithm;
        /// <summary>
        /// UID密码加密算法
        /// </summary>
        public byte UidAlgorithm
        {
            get { return uidAlgorithm; }
            set { uidAlgorithm = value; }
        }

        private byte rollingCodeEnabled;
        /// <summary>
        /// 滚动码开关
        /// </summary>
        public byte RollingCodeEnabled
        {
            get { return rollingCodeEnabled; }
            set { rollingCodeEnabled = value; }
        }

        /// <summary>
        /// RollingCodeStartAddr, RollingCodeStepVal and RollingCodeInitVal are plain uint values;
        /// this class does not advance the code or check its address range.
        /// </summary>
        private uint rollingCodeStartAddr;
        /// <summary>
        /// 滚动码密码起始地址
        /// </summary>
        public uint RollingCodeStartAddr
        {
            get { return rollingCodeStartAddr; }
            set { rollingCodeStartAddr = value; }
        }

        /// <summary>
        /// According to the two summaries, this byte assigns its nibbles the opposite way round
        /// from UidPwdLen: here the high 4 bits are the byte count. Code that packs or unpacks both
        /// fields has to treat them separately.
        /// </summary>
        private byte rollingCodeLen;
        /// <summary>
        /// 滚动码密码长度，高4位表示多少字节，低4位表示多少16进制位长度
        /// </summary>
        public byte RollingCodeLen
        {
            get { return rollingCodeLen; }
            set { rollingCodeLen = value; }
        }

        private uint rollingCodeStepVal;
        /// <summary>
        /// 滚动码步进值
        /// </summary>
        public uint RollingCodeStepVal
        {
            get { return rollingCodeStepVal; }
            set { rollingCodeStepVal = value; }
        }

        private uint rollingCodeInitVal;
        /// <summary>
        /// 滚动码初始值
        /// </summary>
        public uint RollingCodeInitVal
        {
            get { return rollingCodeInitVal; }
            set { rollingCodeInitVal = value; }
        }

        private byte rollingCodeMode;
        /// <summary>
        /// 滚动码 UID 加密模式
        /// </summary>
        public byte RollingCodeMode
        {
            get { return rollingCodeMode; }
            set { rollingCodeMode = value; }
        }

        /// <summary>
        /// Auto-property that starts at 0. Nothing in this class updates it from the step or
        /// initial value.
        /// </summary>
        public uint RollingCurVal { get; set; }

        private byte uidRangeEnable;
        /// <summary>
        /// UID范围校验开关
        /// </summary>
        public byte UidRangeEnable
        {
            get { return uidRangeEnable; }
            set { uidRangeEnable = value; }
        }

        /// <summary>
        /// UidRangeStart and UidRangeEnd each get a 12-byte array in the constructor. No ordering
        /// between start and end is checked.
        /// </summary>
        private byte[] uidRangeStart;
        /// <summary>
        /// UID起始值
        /// </summary>
        public byte[] UidRangeStart
        {
            get { return uidRangeStart; }
            set { uidRangeStart = value; }
        }

        private byte[] uidRangeEnd;
        /// <summary>
        /// UID终止值
        /// </summary>
        public byte[] UidRangeEnd
        {
            get { return uidRangeEnd; }
            set { uidRangeEnd = value; }
        }

        /// <summary>
        /// 厂家
        /// </summary>
        public ushort Manufacturer
        {
            get { return manufacturer; }
            set { manufacturer = value; }
        }

        /// <summary>
        /// 系列
        /// </summary>
        public ushort IcSeries
        {
            get { return icSeries; }
            set { icSeries = value; }
        }

        /// <summary>
        /// 型号
        /// </summary>
        public ushort IcNum
        {
            get { return icNum; }
            set { icNum = value; }
        }

        /// <summary>
        /// Besides RandomEnable there are three numbered groups, each with its own enable byte,
        /// start address and length. They are separate fields rather than an array, so adding a
        /// group means adding new members.
        /// </summary>
        private byte randomEnable;

        public byte RandomEnable
        {
            get { return randomEnable; }
            set { randomEnable = value; }
        }

        private byte randomEnable1;

        public byte RandomEnable1
        {
            get { return randomEnable1; }
            set { randomEnable1 = value; }
        }

        private uint randomStartAddr1;

        public uint RandomStartAddr1
        {
            get { return randomStartAddr1; }
            set { randomStartAddr1 = value; }
        }

        private uint randomLen1;

        public uint RandomLen1
        {
            get { return randomLen1; }
            set { randomLen1 = value; }
        }

        private byte randomEnable2;

        public byte RandomEnable2
        {
            get { return randomEnable2; }
            set { randomEnable2 = value; }
        }

        private uint randomStartAddr2;

        public uint RandomStartAddr2
        {
            get { return randomStartAddr2; }
            set { randomStartAddr2 = value; }
        }

        private uint randomLen2;

        public uint RandomLen2
        {
            get { return randomLen2; }
            set { randomLen2 = value; }
        }

        private byte randomEnable3;

        public byte RandomEnable3
        {
            get { return randomEnable3; }
            set { randomEnable3 = value; }
        }

        private uint randomStartAddr3;

        public uint RandomStartAddr3
        {
            get { return randomStartAddr3; }
            set { randomStartAddr3 = value; }
        }

        private uint randomLen3;

        public uint RandomLen3
        {
            get { return randomLen3; }
            set { randomLen3 = value; }
        }

        /// <summary>
        /// SwdSpeedEnable and SwdSpeed are independent; the stored speed value is kept even when
        /// the enable byte is off.
        /// </summary>
        private byte swdSpeedEnable;

        public byte SwdSpeedEnable
        {
            get { return swdSpeedEnable; }
            set { swdSpeedEnable = value; }
        }

        private byte swdSpeed;

        public byte SwdSpeed
        {
            get { return swdSpeed; }
            set { swdSpeed = value; }
        }

        private byte isConfigRead;

        public byte IsConfigRead
        {
            get { return isConfigRead; }
            set { isConfigRead = value; }
        }

        private byte voltageLevel;

        public byte VoltageLevel
        {
            get { return voltageLevel; }
            set { voltageLevel = value; }
        }

        /// <summary>
        /// The stored length and ConfigReadNote are not linked. The constructor sets the note to an
        /// empty array and leaves this length at 0, and later assignments to either one do not
        /// update the other.
        /// </summary>
        private byte configReadNoteLenght;

        public byte ConfigReadNoteLenght
        {
            get { return configReadNoteLenght; }
            set { configReadNoteLenght = value; }
        }

        private byte[] configReadNote;

        public byte[] ConfigReadNote
        {
            get { return configReadNote; }
            set { configReadNote = value; }
        }

        /// <summary>
        /// The backing field is exposed through the property ByteAddrEnagble, spelled as it appears
        /// here.
        /// </summary>
        private byte byteAddrEnable;

        public byte ByteAddrEnagble
        {
            get { return byteAddrEnable; }
            set { byteAddrEnable = value; }
        }

        /// <summary>
        /// Created empty in the constructor. ReadArithmeticOperationByteAddr clears and refills
        /// this same instance, so any other code holding the reference sees the new contents.
        /// </summary>
        private List<ByteAddrInfo> byteAddrList;

        public List<ByteAddrInfo> ByteAddrList
        {
            get { return byteAddrList; }
            set { byteAddrList = value; }
        }

        /// <summary>
        /// ProductName, CustomName and ProductSN are raw byte arrays that the constructor leaves
        /// null. No text encoding or length is applied here.
        /// </summary>
        private byte[] productName;

        public byte[] ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        private byte[] customName;

        public byte[] CustomName
        {
            get { return customName; }
            set { customName = value; }
        }

        private byte[] productSN;

        public byte[] ProductSN
        {
            get { return productSN; }
            set { productSN = value; }
        }

        /// <summary>
        /// LisenceList, LisenceCheck and LisenceState are stored only; nothing in this class checks
        /// them against one another.
        /// </summary>
        private byte[] lisenceList;

        public byte[] LisenceList
        {
            get { return lisenceList; }
            set { lisenceList = value; }
        }

        private uint lisenceCheck;

        public uint LisenceCheck
        {
            get { return lisenceCheck; }
            set { lisenceCheck = value; }
        }

        private byte lisenceState;

        public byte LisenceState
        {
            get { return lisenceState; }
            set { lisenceState = value; }
        }

        private byte buzzerEnable;

        public byte BuzzerEnable
        {
            get { return buzzerEnable; }
            set { buzzerEnable = value; }
        }

        /// <summary>
        /// CheckFlash is another on/off byte with no range enforced.
        /// </summary>
        private byte checkFlash;

        /// <summary>
        /// 使能比對编程区数据和固件中的数据
        /// </summary>
        public byte CheckFlash
        {
            get { return checkFlash; }
            set { checkFlash = value; }
        }

        private uint fileNo;

        public uint FileNo
        {
            get { return fileNo; }
            set { fileNo = value; }
        }

        /// <summary>
        /// RemotlSerialNum, RemotlSerialNumList and RemoteSerialNum are three separate members that
        /// are never kept in sync.
        /// </summary>
        private byte[] remotlSerialNum;

        public byte[] RemotlSerialNum
        {
            get { return remotlSerialNum; }
            set { remotlSerialNum = value; }
        }

        private byte isGeneraRemoteFile;

        public byte IsGeneraRemoteFile
        {
            get { return isGeneraRemoteFile; }
            set { isGeneraRemoteFile = value; }
        }

        private byte isBindingDev;

        public byte IsBindingDev
        {
            get { return isBindingDev; }
            set { isBindingDev = value; }
        }

        private byte machinesignal;

        public byte Machinesignal
        {
            get { return machinesignal; }
            set { machinesignal = value; }
        }

        /// <summary>
        /// CRC32 is only stored here. This class does not compute or verify it.
        /// </summary>
        private uint crc32;

        public uint CRC32
        {
            get { return crc32; }
            set { crc32 = value; }
        }

        private byte[] remotlSerialNumList;

        public byte[] RemotlSerialNumList
        {
            get { return remotlSerialNumList; }
            set { remotlSerialNumList = value; }
        }

        private uint remoteSerialNum;

        public uint RemoteSerialNum
        {
            get { return remoteSerialNum; }
            set { remoteSerialNum = value; }
        }

        /// <summary>
        /// SWD模式跳转
        /// </summary>
        private byte jumpMode;

        public byte JumpMode
        {
            get { return jumpMode; }
            set { jumpMode = value; }
        }

        /// <summary>
        /// 电流跳转
        /// </summary>
        private byte jump_current;

        public byte Jump_current
        {
            get { return jump_current; }
            set { jump_current = value; }
        }
        /// <summary>
        /// AIMS跳转
        /// </summary>
        private byte jump_aims;

        public byte Jump_aims
        {
            get { return jump_aims; }
            set { jump_aims = value; }
        }



        /// <summary>
        /// CustomDataEnable, CustomDataModel, CustomDataLength and CustomDataAddr describe one
        /// custom-data block. The length is a ushort, so its maximum is 65535, while the address is
        /// a uint.
        /// </summary>
        private byte customDataEnable;

        public byte CustomDataEnable
        {
            get { return customDataEnable; }
            set { customDataEnable = value; }
        }

        private byte customDataModel;

        public byte CustomDataModel
        {
            get { return customDataModel; }
            set { customDataModel = value; }
        }

        private ushort customDataLength;

        public ushort CustomDataLength
        {
            get { return customDataLength; }
            set { customDataLength = value; }
        }

        private uint customDataAddr;

        public uint CustomDataAddr
        {
            get { return customDataAddr; }
            set { customDataAddr = value; }
        }

        /// <summary>
        /// UID加扰开关
        /// </summary>
        public byte UidRandonBeforeEnable { get; set; }
        /// <summary>
        /// The before and after scrambling switches and their sizes are auto-properties that start
        /// at 0, and the constructor does not set them.
        /// </summary>
        public byte UidRandonAfterEnable { get; set; }
        public uint UidRandonBeforeSize { get; set; }
        public uint UidRandonAfterSize { get; set; }

        /// <summary>
        /// Sets up the buffers that other members assume are non-null. Every member not mentioned
        /// here keeps its default: 0 for numbers and null for arrays such as FwVersion and
        /// ProductName.
        /// </summary>
        public ParameterConfigObject(CommandManager commandManager)
        {
            // A MainForm.LanguageType of 0 selects Chinese; any other value, such as 1 or 2,
            // selects English.
            LanguageTypeObj = MainForm.LanguageType == 0 ? LanguageType.Chinese : LanguageType.English;
            UidConstant = new byte[12];
            // The 8 bytes match the layout in the UIDConfig summary: enable, mode, algorithm and
            // length take 1 byte each, and the start address takes 4, for a total of 8.
            UIDConfig = new byte[8];
            UidRangeStart = new byte[12];
            UidRangeEnd = new byte[12];
            // An empty array instead of null means that reading ConfigReadNote.Length gives 0
            // instead of throwing.
            ConfigReadNote = new byte[0];
            ByteAddrList = new List<ByteAddrInfo>();
            ByteAddrDescribe = new List<ByteAddrDescribe>();
            // Twenty slots are fixed here regardless of how many entries ByteAddrList holds later,
            // and nothing keeps the two sizes related.
            ByteAddrEnableObject = new uint[20];
            protectAreaGroup = new List<ProtectArea>();
            programeAddr = new byte[4];
            // The default address width is 32 bits, which fits the 4-byte programeAddr buffer
            // allocated just above.
            AddrWidth = 32;
        }

        /// <summary>
        /// 芯片ID: 型号 &lt;&lt; 16 | 系列 &lt;&lt; 8 | 厂商
        /// </summary>
        public uint deviceId { get; set; }

        public byte[] programeAddr { get; set; }

        /// <summary>
        /// programeAddrVerifyFlag, flashStartAddr, eepromEndAddr and optionByte are plain
        /// auto-properties that start at 0.
        /// </summary>
        public uint programeAddrVerifyFlag { get; set; }

        public uint flashStartAddr { get; set; }

        public uint eepromEndAddr { get; set; }

        public uint optionByte { get; set; }

        /// <summary>
        /// The constructor gives this an empty list, so callers can add protected areas without a
        /// null check.
        /// </summary>
        public List<ProtectArea> protectAreaGroup { get; set; }

        /// <summary>
        /// UID加密配置: 使能, 模式, 算法, 长度, 起始地址(4字节)
        /// </summary>
        public byte[] UIDConfig { get; set; }

        /// <summary>
        /// 芯片地址宽度(位)
        /// </summary>
        public int AddrWidth { get; set; }

        public LanguageType LanguageTypeObj { get; set; }

        /// <summary>
        /// Option字节 每个地址的使能
        /// </summary>
        public uint[] ByteAddrEnableObject { get; set; }

        /// <summary>
        /// Option字节 每一行的描述
        /// </summary>
        public List<ByteAddrDescribe> ByteAddrDescribe { get; set; }

        /// <summary>
        /// 恢复当前芯片默认的Option字节
        /// </summary>
        public void ReadArithmeticOperationByteAddr()
        {
            // Clearing first means repeated calls replace the entries instead of appending a
            // second copy. The list object itself is kept.
            ByteAddrList.Clear();
            // If the lookup returns null, the ?? swaps in an empty list, which leaves ByteAddrList
            // empty and later produces no description rows. Each entry is rebuilt from its
            // ByteAddr and ByteValue, so the list holds new instances and carries only those two
            // values over.
            foreach (ByteAddrInfo info in new IcInfoClass().GetByteAddrInfo(Manufacturer, IcSeries, IcNum) ?? new List<ByteAddrInfo>())
            {
                ByteAddrList.Add(new ByteAddrInfo(info.ByteAddr, info.ByteValue));
            }
            // Must run after the refill so that the description rows match the new entries.
            // Without this call, ByteAddrDescribe would keep the rows for the previously selected
            // chip.
            ReadByteAddrDescribe();
        }

        /// <summary>
        /// Option字节 每个字节一行: 地址与当前值
        /// </summary>
        public void ReadByteAddrDescribe()
        {
            // Cleared first so that calling this again does not double the rows. Callers that edit
            // ByteAddrList directly should call this afterwards to realign the rows.
            ByteAddrDescribe.Clear();
            for (int i = 0; i < ByteAddrList.Count; i++)
            {
                // The chained assignment sets Seating to i and then sets Bit to that same value,
                // so both record the entry's position. After a reload, the first entry gets 0 in
                // both.
                ByteAddrList[i].Bit = ByteAddrList[i].Seating = i;
                // addrValue is the row index, not the chip address; the real address is shown only
                // as text. For example, a ByteAddr of 0x800 becomes "0x0800" through X4. Each row
                // gets its own list of 256 choices from "0x00" to "0xFF", one for every byte
                // value.
                ByteAddrDescribe.Add(new ByteAddrDescribe { addrValue = (uint)i, DescribeBit = 8, Describe = new List<string> { "0x" + ByteAddrList[i].ByteAddr.ToString("X4") },
                    Value = Enumerable.Range(0, 256).Select(v => "0x" + v.ToString("X2")).ToList() });
            }
        }
    }
}
