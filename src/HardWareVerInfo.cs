namespace VelsaBex
{
    /// <summary>
    /// Plain holder pairing the programmer's hardware ID with its version text.
    /// </summary>
    public class HardWareVerInfo
    {
        /// <summary>
        /// 烧录器当前硬件ID值
        /// </summary>
        public int hardWarever { get; set; }
        /// <summary>
        /// 获取烧录器硬件版本
        /// </summary>
        public string hardWareVerStr { get; set; }
    }
}
