using System;

namespace VelsaBex
{
    /// <summary>
    /// 字节地址信息
    /// </summary>
    public class ByteAddrInfo
    {
        /// <summary>
        /// 字节地址(set方法用于反序列化)
        /// </summary>
        public UInt32 ByteAddr { get; set; }
        /// <summary>
        /// 字节值(set方法用于反序列化)
        /// </summary>
        public UInt32 ByteValue { get; set; }
        /// <summary>
        /// 在Option字节值表中的序号
        /// </summary>
        public int Bit { get; set; }
        /// <summary>
        /// 在使能表中的序号
        /// </summary>
        public int Seating { get; set; }

        /// <summary>
        /// Deserialization needs this constructor, because it creates the object first and then
        /// fills it through the setters.
        /// </summary>
        public ByteAddrInfo()
        {
        }
        /// <summary>
        /// 字节地址信息
        /// </summary>
        /// <param name="byteAddr">字节地址(set方法用于反序列化)</param>
        /// <param name="byteValue">字节值(set方法用于反序列化)</param>
        public ByteAddrInfo(UInt32 byteAddr, UInt32 byteValue)
        {
            // Bit and Seating are not set here and stay 0.
            ByteAddr = byteAddr;
            ByteValue = byteValue;
        }
    }
}
