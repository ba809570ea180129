/*
 * Carries the frame exchange for a downloader: the caller sets SendEntity,
 * ConvertFrameEntityToBytes encodes it with a checksum, ConvertByteToFrameEntity parses a reply
 * into RecEntity, and isDataValid checks that reply against the request. isDataValid dereferences
 * both entities, so both conversions must have run first. The mini and pro subclasses only store
 * the CommandManager and MainForm they are given.
 */
using System;

namespace VelsaBex
{
    partial class ManageProtocal
    {
        private FrameEntity sendEntity = null;
        public FrameEntity SendEntity
        {
            get { return sendEntity; }
            set { sendEntity = value; }
        }
        /// <summary>
        /// 用于接收数据的实体
        /// </summary>
        private FrameEntity recEntity = null;
        public FrameEntity RecEntity
        {
            get { return recEntity; }
            set { recEntity = value; }
        }

        /// <summary>
        /// 发送帧结构实体转化为byte[]
        /// </summary>
        /// <returns></returns>
        public byte[] ConvertFrameEntityToBytes()
        {
            FrameEntity fEntity = sendEntity;
            // The ParameterLength bytes are placed after the fixed header area; if ParameterArray
            // is shorter than ParameterLength, the copy loop throws IndexOutOfRangeException.
            Byte[] data = new Byte[PME_MACRODEFINE.FRAME_HEADER_LENGTH + fEntity.ParameterLength];

            data[PME_MACRODEFINE.FRAME_HEADER_POS] = fEntity.Header;
            data[PME_MACRODEFINE.STATUS_POS] = fEntity.Status;
            // The checksum byte is only a placeholder at this point; calcChecksum sums the entity
            // fields, not this array, and the real value is written at the end.
            data[PME_MACRODEFINE.CHECKSUM_POS] = 0X00; //先清零，计算完成后再赋值
            data[PME_MACRODEFINE.FUNCTION_TYPE_POS] = fEntity.FunctionType;
            data[PME_MACRODEFINE.SEQUENCE_POS] = fEntity.Sequence;
            data[PME_MACRODEFINE.PARAMETER_LENGTH_POS] = fEntity.ParameterLength;

            for (byte i = 0; i < fEntity.ParameterLength; i++)
            {
                data[PME_MACRODEFINE.PARAMETER_POS + i] = fEntity.ParameterArray[i];    
            }
            //校验
            fEntity.Checksum = this.calcChecksum(fEntity);
            data[PME_MACRODEFINE.CHECKSUM_POS] = fEntity.Checksum;
            return data;
        }
        /// <summary>
        /// 接收到的数据转换成帧结构实体
        /// </summary>
        /// <param name="rData"></param>
        public void ConvertByteToFrameEntity(Byte[] rData)
        {
            // Reads from fixed offsets 0 to 5 in the order header, status, checksum, function,
            // sequence, length, with parameters from offset 6 on. For example, {h,s,c,f,q,2,p0,p1}
            // gives ParameterArray {p0,p1}. Trailing bytes are ignored, a short array throws, and
            // the checksum is not verified.
            FrameEntity fEntity = new FrameEntity();
            Int32 currIndex = 0; //移动的索引

            fEntity.Header = rData[currIndex++];
            fEntity.Status = rData[currIndex++];
            fEntity.Checksum = rData[currIndex++];
            fEntity.FunctionType = rData[currIndex++];
            fEntity.Sequence = rData[currIndex++];
            fEntity.ParameterLength = rData[currIndex++];
            fEntity.ParameterArray = new Byte[fEntity.ParameterLength];

            for (int i = 0; i < fEntity.ParameterLength; i++)
            {
                fEntity.ParameterArray[i] = rData[currIndex++];
            }
            // recEntity is replaced only after parsing succeeds, so an exception leaves the
            // previous reply in place.
            recEntity = fEntity;

        }
        /// <summary>
        /// 计算校验和
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public Byte calcChecksum(FrameEntity entity)
        {
            // The sum is a byte and wraps modulo 256; for example, header 0xAA plus status 0x60 is
            // 0x10A, stored as 0x0A. The Checksum field itself is left out of the sum.
            Byte sum = 0x00;
            // With zero length, ParameterArray is never touched, so it may be null.
            if (entity.ParameterLength != 0)
            {
                for (Byte i = 0; i < entity.ParameterLength; i++)
                {
                    sum += entity.ParameterArray[i];
                }
            }

            sum += entity.Header;
            sum += entity.Status;
            sum += entity.FunctionType;
            sum += entity.Sequence;
            sum += entity.ParameterLength;
            return sum;
        }

        /// <summary>
        /// Checksums are not compared here. A reply with the error status still returns true, so
        /// callers must check Status to tell success from error.
        /// </summary>
        public Boolean isDataValid()
        {
            FrameEntity sEntity = sendEntity;
            FrameEntity rEntity = recEntity;

            if (rEntity.FunctionType == sEntity.FunctionType &&
                rEntity.Header == sEntity.Header &&
                rEntity.ParameterLength == sEntity.ParameterLength &&
                rEntity.Sequence == sEntity.Sequence &&
                (rEntity.Status == PME_MACRODEFINE.STATUS_RESPOND || rEntity.Status == PME_MACRODEFINE.STATUS_RESPOND_ERR))
            {
                //收发功能码、帧头、长度、序号匹配
                return true;
            }
            return false;
        }

    }
}

namespace VelsaBex
{
    /// <summary>
    /// 设备状态
    /// </summary>
    class DevStatus
    {
        /// <summary>
        /// 固件版本
        /// </summary>
        public uint FirewareVersion { get; set; }
        /// <summary>
        /// Nothing in this code fills these values.
        /// </summary>
        public byte HardwareVersion { get; set; }
        public byte FileCount { get; set; }
        public byte ProductionNameSize { get; set; }
    }

    partial class ManageProtocal
    {
        /// <summary>
        /// Public state shared by both subclasses; the flags start as false.
        /// </summary>
        public DevStatus devStatus = new DevStatus();
        public bool isConfigRead = false;
        public bool isbootloader = false;
        protected CommandManager commandManager;
        protected MainForm mainForm;
    }

    /// <summary>
    /// Mini 下载器 (64 字节报告)
    /// </summary>
    class ManageProtocal_mini : ManageProtocal
    {
        public ManageProtocal_mini(CommandManager commandManager, MainForm mainForm)
        {
            this.commandManager = commandManager;
            this.mainForm = mainForm;
        }
    }

    /// <summary>
    /// Pro 下载器
    /// </summary>
    class ManageProtocal_pro : ManageProtocal
    {
        public ManageProtocal_pro(CommandManager commandManager, MainForm mainForm)
        {
            this.commandManager = commandManager;
            this.mainForm = mainForm;
        }
    }
}
