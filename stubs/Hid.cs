// Stand-in for the vendor HID transport library (Hid / HidDeviceInfo) that talks to the
// offline programmer over USB HID. Here the one "device" is the EmulatedProgrammer in this folder.
using System;
using System.Collections.Generic;

namespace VelsaBex
{
    public class HidDeviceInfo
    {
        public string path;
        public ushort VendorID;
        public ushort ProductID;
    }

    public class Hid : IDisposable
    {
        public class HidString
        {
            public string UnicodeString;
        }

        public class HidInformation
        {
            public HidString Manufacturer = new HidString();
            public HidString Product = new HidString();
        }

        public class HidUsbSetup
        {
            public ushort VendorID;
            public ushort ProductID;
        }

        public class HidCapabilities
        {
            public int OutputReportByteLength;
            public int InputReportByteLength;
        }

        public class HidDevice
        {
            private EmulatedProgrammer programmer;
            private Queue<byte[]> answers = new Queue<byte[]>();
            public HidCapabilities Capabilities = new HidCapabilities();
            internal Hid owner;

            public bool IsConnected
            {
                get { return programmer != null; }
            }

            public void Open(string path)
            {
                if (path != EmulatedProgrammer.Path)
                {
                    throw new System.IO.IOException("HID device not found: " + path);
                }
                programmer = EmulatedProgrammer.Instance;
                Capabilities.OutputReportByteLength = programmer.ReportLength;
                Capabilities.InputReportByteLength = programmer.ReportLength;
                owner.Information.Manufacturer.UnicodeString = EmulatedProgrammer.Manufacturer;
                owner.Information.Product.UnicodeString = programmer.Product;
            }

            public void Close()
            {
                programmer = null;
                answers.Clear();
            }

            /// <summary>写一个输出报告; 设备的应答进入输入队列</summary>
            public bool Write(byte[] report)
            {
                if (programmer == null)
                {
                    return false;
                }
                answers.Enqueue(programmer.Handle(report));
                return true;
            }

            /// <summary>读一个输入报告, 无数据时返回 null</summary>
            public byte[] Read(int timeout)
            {
                return answers.Count == 0 ? null : answers.Dequeue();
            }
        }

        public HidDevice Device;
        public HidUsbSetup UsbSetup = new HidUsbSetup();
        public HidInformation Information = new HidInformation();

        public Hid()
        {
            Device = new HidDevice();
            Device.owner = this;
        }

        /// <summary>按 UsbSetup 的 VID/PID 列出已连接的设备</summary>
        public HidDeviceInfo[] GetDevices()
        {
            List<HidDeviceInfo> list = new List<HidDeviceInfo>();
            if (EmulatedProgrammer.Connected && EmulatedProgrammer.Instance.VendorID == UsbSetup.VendorID && EmulatedProgrammer.Instance.ProductID == UsbSetup.ProductID)
            {
                list.Add(new HidDeviceInfo { path = EmulatedProgrammer.Path, VendorID = UsbSetup.VendorID, ProductID = UsbSetup.ProductID });
            }
            return list.ToArray();
        }

        public void Dispose()
        {
            Device.Close();
        }
    }
}
