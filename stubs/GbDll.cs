// Stand-in for the vendor DLL wrapper behind MainForm.gbDll: the device-type info of the box firmware types it knows
// ("type,max firmware version,update address,file length") and the offline box firmware image it builds: version
// (4 bytes, as the box reports it), body, sum of all bytes before (4 bytes).
using System;
using System.IO;
using System.Runtime.InteropServices;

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

        /// <summary>已知的下载器固件版本(固件类型); 最后一个为离线固件的版本</summary>
        public static uint[] Versions = { 0x01000100, 0x01000200 };
        /// <summary>离线固件</summary>
        public static byte[] OfflineFW = Image(Versions[Versions.Length - 1]);

        private static byte[] Image(uint version)
        {
            byte[] image = new byte[1024];
            uint sum = 0;
            for (int i = 0; i < image.Length - 4; i++)
            {
                image[i] = i < 4 ? (byte)(version >> (i * 8)) : (byte)(i * 7);
                sum += image[i];
            }
            BitConverter.GetBytes(sum).CopyTo(image, image.Length - 4);
            return image;
        }

        /// <summary>固件类型名: 下载器报告的版本 "{b16}.{b24}.{b0}.{b8}"</summary>
        private static string Name(uint v)
        {
            return String.Format("{0}.{1}.{2}.{3}", (byte)(v >> 16), (byte)(v >> 24), (byte)v, (byte)(v >> 8));
        }

        public byte[] Get_Firmware_OfflineFW(byte devCode)
        {
            return devCode < Versions.Length ? OfflineFW : null;
        }

        public uint Get_Firmware_OfflineFW_Size()
        {
            return (uint)OfflineFW.Length;
        }

        public IntPtr Get_Json_DevInfo(uint index)
        {
            return index < Versions.Length ? Marshal.StringToHGlobalAnsi(Name(Versions[index]) + "," + Name(Versions[Versions.Length - 1]) + ",," + OfflineFW.Length) : IntPtr.Zero;
        }

        /// <summary>固件文件 "类型.bin" 为离线固件, "Old_类型.bin" 为该类型原来的固件</summary>
        public FMInfoObject Read_Json_FMInfoObject(string path)
        {
            string name = Path.GetFileNameWithoutExtension(path);
            uint old = Array.Find(Versions, v => "Old_" + Name(v) == name);
            FMInfoObject info = new FMInfoObject();
            info.newfMInfo.Fm_data = old != 0 ? Image(old) : Array.Exists(Versions, v => Name(v) == name) ? OfflineFW : null;
            return info;
        }

        /// <summary>离线固件之前的固件版本</summary>
        public string ReadDevPreFWInfo()
        {
            return Name(Versions[Versions.Length - 2]);
        }
    }
}
