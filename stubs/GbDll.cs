// Stand-in for the vendor DLL wrapper behind MainForm.gbDll (offline box firmware images and the
// device-type JSON info).
using System;

namespace VelsaBex
{
    public class GbDll
    {
        public class FMInfo
        {
            public byte[] Fm_data;
        }

        public class FMInfoObject
        {
            public FMInfo newfMInfo = new FMInfo();
        }

        public byte[] Get_Firmware_OfflineFW(byte devCode)
        {
            return null;
        }

        public uint Get_Firmware_OfflineFW_Size()
        {
            return 0;
        }

        public IntPtr Get_Json_DevInfo(uint index)
        {
            return IntPtr.Zero;
        }

        public FMInfoObject Read_Json_FMInfoObject(string path)
        {
            return new FMInfoObject();
        }

        public string ReadDevPreFWInfo()
        {
            return "";
        }
    }
}
