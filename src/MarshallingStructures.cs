using System;

namespace VelsaBex{
    //Marshalling structures
    public struct DEV_BROADCAST_HDR
    {
        public int dbcc_size;
        public int dbcc_devicetype;
        public int dbcc_reserved;
    }


    /// <summary>
    /// Each value is a single bit, so values can be combined with bitwise OR.
    /// </summary>
    public enum  DIGCF
    {
        DIGCF_DEFAULT = 0x00000001,
        DIGCF_PRESENT = 0x00000002,
        DIGCF_ALLCLASSES = 0x00000004,
        DIGCF_PROFILE = 0x00000008,
        DIGCF_DEVICEINTERFACE = 0x00000010,
    }

    public struct HIDD_ATTRIBUTES
    {
        public Int32 Size;
        public UInt16 VendorID;
        public UInt16 ProductID;
        public UInt16 VersionNumber;
    }

    public struct SP_DEVICE_INTERFACE_DATA
    {
        public Int32 cbSize;
        public System.Guid interfaceClassGuid;
        public Int32 flags;
        public Int32 reserved;
    }
    
    /// <summary>
    /// Pack=2 places devicePath at offset 4, straight after cbSize; field order and sizes must
    /// match the native layout.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(
        System.Runtime.InteropServices.LayoutKind.Sequential,
        Pack=2)
    ]
    internal struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {
        internal Int32 cbSize;
        internal short devicePath;
    }

}
