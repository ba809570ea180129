// Stand-in for the vendor DLL wrapper behind MainForm.dalranix (device and controller serial
// numbers, CPU support flags). It reads them from the EmulatedProgrammer; it grants no licence:
// the CPU support flags answer "not supported".
using System;

namespace VelsaBex
{
    public class DalraNixDll
    {
        public static string ControllerSerialNumber = Environment.GetEnvironmentVariable("DALRANIX_STUB_CONTROLLER_SN") ?? "CTL0000000000001";

        private static unsafe int Copy(string value, ref byte buf, uint size)
        {
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(value);
            int n = (int)Math.Min(size, (uint)bytes.Length);
            fixed (byte* p = &buf)
            {
                for (int i = 0; i < n; i++)
                {
                    p[i] = bytes[i];
                }
            }
            return n;
        }

        /// <summary>HID 设备ID(设备SN)</summary>
        public int Hid_Get_Device_Id(ref byte buf, ref uint length)
        {
            if (!EmulatedProgrammer.Connected)
            {
                return -1;
            }
            length = (uint)Copy(EmulatedProgrammer.SerialNumber, ref buf, length);
            return (int)length;
        }

        /// <summary>已连接控制器的SN</summary>
        public int Scsi_Get_Connected_Dev_SN(int dev, ref byte buf, uint length)
        {
            if (!EmulatedProgrammer.Connected)
            {
                return -1;
            }
            return Copy(ControllerSerialNumber, ref buf, length);
        }

        public int Cmd_Get_DevSN(int dev, ref byte buf, ref uint length)
        {
            if (!EmulatedProgrammer.Connected)
            {
                return -1;
            }
            length = (uint)Copy(EmulatedProgrammer.SerialNumber, ref buf, length);
            return (int)length;
        }

        /// <summary>CPU 支持标志: bit0 GD32, bit1 STM32, bit2 STM8; 无授权</summary>
        public int Cmd_Get_Dev_CPU_Support_Flag(int dev, ref byte flag)
        {
            if (!EmulatedProgrammer.Connected)
            {
                return -1;
            }
            flag = 0;
            return 0;
        }
    }
}
