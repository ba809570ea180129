/*
 * Holds one protocol frame as separate fields: header, status, checksum, function type, sequence
 * number, parameter length and parameter bytes. ManageProtocal turns a send entity into bytes and
 * parses received bytes into a new entity.
 */
using System;

namespace VelsaBex
{
    public class FrameEntity
    {
        /// <summary>
        /// Not read by the conversion, checksum or validation code in ManageProtocal.
        /// </summary>
        public Boolean Enabled { get; set; }   // 使能
        /// <summary>
        /// 帧头
        /// </summary>
        private Byte header;
        public Byte Header
        {
            get { return header; }
            set { header = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        private Byte status;
        public Byte Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// 校验
        /// </summary>
        private Byte checksum;
        /// <summary>
        /// On sending, ConvertFrameEntityToBytes overwrites this with the computed sum; on
        /// receiving, it holds the byte from the wire and is not recomputed.
        /// </summary>
        public Byte Checksum
        {
            get { return checksum; }
            set { checksum = value; }
        }
        /// <summary>
        /// 功能性加序号
        /// </summary>
        private Byte functionType;
        public Byte FunctionType
        {
            get { return functionType; }
            set { functionType = value; }
        }
        /// <summary>
        /// 顺序号
        /// </summary>
        private Byte sequence;
        public Byte Sequence
        {
            get { return sequence; }
            set { sequence = value; }
        }
        /// <summary>
        /// 参数长度
        /// </summary>
        private Byte parameterLength;
        /// <summary>
        /// Conversion reads exactly this many bytes from ParameterArray, so the array must hold at
        /// least this many; being a byte, the length is at most 255.
        /// </summary>
        public Byte ParameterLength
        {
            get { return parameterLength; }
            set { parameterLength = value; }
        }
        /// <summary>
        /// 参数
        /// </summary>
        private Byte[] parameterArray;
        /// <summary>
        /// Only the first ParameterLength bytes are used; any extra elements are ignored.
        /// </summary>
        public Byte[] ParameterArray
        {
            get { return parameterArray; }
            set { parameterArray = value; }
        }

    }
}
