/*
 * Fixes where each field sits in a request or reply frame, and which report ID and status bytes
 * those frames use.
 */
namespace VelsaBex
{
    /// <summary>
    /// 帧结构宏定义: 帧头(报告ID) | 状态 | 校验 | 功能码 | 序号 | 参数长度 | 参数...
    /// </summary>
    static class PME_MACRODEFINE
    {
        public const int FRAME_HEADER_POS = 0;
        public const int STATUS_POS = 1;
        public const int CHECKSUM_POS = 2;
        public const int FUNCTION_TYPE_POS = 3;
        public const int SEQUENCE_POS = 4;
        public const int PARAMETER_LENGTH_POS = 5;
        /// <summary>
        /// The six header bytes fill offsets 0 to 5, so the parameters begin at offset 6, the same
        /// as the header length.
        /// </summary>
        public const int PARAMETER_POS = 6;
        public const int FRAME_HEADER_LENGTH = 6;

        public const byte REPORT_ID = 0x08;
        public const byte STATUS_REQUEST = 0x3F;     //请求
        public const byte STATUS_RESPOND = 0x41;     //应答成功
        public const byte STATUS_RESPOND_ERR = 0x45; //应答失败
    }
}
