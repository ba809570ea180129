using System.Collections.Generic;

namespace VelsaBex
{
    /// <summary>
    /// Option字节 一行(一个位段)的描述
    /// </summary>
    public class ByteAddrDescribe
    {
        /// <summary>
        /// 所在的Option字节序号
        /// </summary>
        public uint addrValue { get; set; }
        /// <summary>
        /// 起始位
        /// </summary>
        public uint bit { get; set; }
        /// <summary>
        /// 位宽
        /// </summary>
        public int DescribeBit { get; set; }
        /// <summary>
        /// 每个取值的描述
        /// </summary>
        public List<string> Describe { get; set; }
        /// <summary>
        /// 每个取值
        /// </summary>
        public List<string> Value { get; set; }
    }
}
