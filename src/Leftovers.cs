/*
 * Declares four classes that have no members.
 */
namespace VelsaBex
{
    // 以下类型在主窗体中仅有字段声明，无任何任务使用
    class MonitorUSBDeviceChangeEventHandler { }
    class DebugData { }
    class AddRandomNumForm { }
    class CopyRightForm { }
}
