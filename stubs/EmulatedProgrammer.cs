// Stand-in for the offline programmer box itself (the hardware behind the HID transport).
// It keeps its state in memory and in a file beside the exe (as the box keeps it in flash) and
// answers each frame by its command: a "set" stores, a "get" returns what is stored, a firmware
// upload is kept with its checksum computed from the bytes received. It grants no licence.
using System;
using System.Collections.Generic;
using System.IO;

namespace VelsaBex
{
    public partial class EmulatedProgrammer
    {
        public const string Path = "emulated-programmer";
        public const string Manufacturer = "DalraNix (emulated)";

        /// <summary>Stand-in settings: environment DALRANIX_STUB_SN, DALRANIX_STUB_PRO=1, DALRANIX_STUB_DISCONNECTED=1</summary>
        public static string SerialNumber = Environment.GetEnvironmentVariable("DALRANIX_STUB_SN") ?? "DLX1A2B-3C4D5E6F";
        public static bool Pro = Environment.GetEnvironmentVariable("DALRANIX_STUB_PRO") == "1";
        public static bool Connected = Environment.GetEnvironmentVariable("DALRANIX_STUB_DISCONNECTED") != "1";
        public static string StatePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EmulatedProgrammer.dat");

        private static EmulatedProgrammer instance;
        public static EmulatedProgrammer Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new EmulatedProgrammer();
                    instance.Load();
                }
                return instance;
            }
        }

        /// <summary>A stored firmware file</summary>
        public class StoredFile
        {
            public uint StartAddr;
            public string Name = "";
            public List<byte> Data = new List<byte>();
            public uint CheckSum;
            public ulong Date;
            public bool Complete;
        }

        public Dictionary<byte, byte[]> Parameters = new Dictionary<byte, byte[]>();
        public List<StoredFile> Files = new List<StoredFile>();
        /// <summary>固件版本: byte0.byte1 为次版本, byte2.byte3 为主版本</summary>
        public uint FirmwareVersion = 0x01000100;
        public bool IsBootloader = false;
        private StoredFile receiving;

        public ushort VendorID { get { return IsBootloader ? Downloader.OFF_VID : Downloader.VID; } }
        public ushort ProductID { get { return IsBootloader ? Downloader.OFF_PID : Downloader.PID; } }
        public int ReportLength { get { return Pro ? 512 : 64; } }
        public string Product { get { return Pro ? "OfflineDownLoader Pro" : "OfflineDownLoader Mini"; } }

        /// <summary>Answers one output report with one input report of the same size</summary>
        public byte[] Handle(byte[] report)
        {
            byte len = report[PME_MACRODEFINE.PARAMETER_LENGTH_POS];
            byte[] param = new byte[len];
            Array.Copy(report, PME_MACRODEFINE.PARAMETER_POS, param, 0, len);
            byte cmd = report[PME_MACRODEFINE.FUNCTION_TYPE_POS];
            bool ok = Checksum(report, len) == report[PME_MACRODEFINE.CHECKSUM_POS] && Execute(cmd, param);

            byte[] answer = new byte[report.Length];
            Array.Copy(report, answer, PME_MACRODEFINE.FRAME_HEADER_LENGTH);
            Array.Copy(param, 0, answer, PME_MACRODEFINE.PARAMETER_POS, len);
            answer[PME_MACRODEFINE.STATUS_POS] = ok ? PME_MACRODEFINE.STATUS_RESPOND : PME_MACRODEFINE.STATUS_RESPOND_ERR;
            answer[PME_MACRODEFINE.CHECKSUM_POS] = Checksum(answer, len);
            return answer;
        }

        /// <summary>Sum of the frame's bytes but the checksum byte</summary>
        private static byte Checksum(byte[] frame, byte len)
        {
            byte sum = 0;
            for (int i = 0; i < PME_MACRODEFINE.FRAME_HEADER_LENGTH + len; i++)
            {
                if (i != PME_MACRODEFINE.CHECKSUM_POS)
                {
                    sum += frame[i];
                }
            }
            return sum;
        }

        /// <summary>Runs one command; the answer is written back into param (same length)</summary>
        private bool Execute(byte cmd, byte[] param)
        {
            switch (cmd)
            {
                case CMD.CMD_SET_TRANSFER_DATA_ADDRESS:
                    receiving = new StoredFile();
                    receiving.StartAddr = BitConverter.ToUInt32(param, 0);
                    return true;
                case CMD.CMD_SET_FIRMWARE_NAME:
                    if (receiving == null)
                    {
                        return false;
                    }
                    receiving.Name = System.Text.Encoding.UTF8.GetString(param).TrimEnd('\0');
                    return true;
                case CMD.CMD_UPLOAD_FIRMWARE_DATA:
                    if (receiving == null)
                    {
                        return false;
                    }
                    receiving.Data.AddRange(param);
                    return true;
                case CMD.CMD_SET_CURRENT_TRANSMISSION_PACAKGE_FIRMWARE_SUMCHECK:
                    if (receiving == null)
                    {
                        return false;
                    }
                    uint sum = 0;
                    foreach (byte b in receiving.Data)
                    {
                        sum += b;
                    }
                    receiving.CheckSum = sum;
                    if (sum != BitConverter.ToUInt32(param, 0))
                    {
                        return false;
                    }
                    receiving.Date = ulong.Parse(DateTime.Now.ToString("yyyyMMddHHmmss"));
                    receiving.Complete = true;
                    Files.RemoveAll(f => f.StartAddr == receiving.StartAddr);
                    Files.Add(receiving);
                    receiving = null;
                    Save();
                    return true;
                case CMD.CMD_GET_FIRMWARE_INFO:
                    return GetFileInfo(param);
                case CMD.CMD_GET_SERIAL_NUMBER:
                case CMD.CMD_GET_SN_DATA:
                    Fill(param, System.Text.Encoding.ASCII.GetBytes(SerialNumber));
                    return true;
                case CMD.CMD_GET_DEVICE_STATUS:
                    byte[] status = new byte[8];
                    BitConverter.GetBytes(FirmwareVersion).CopyTo(status, 0);
                    status[4] = (byte)(Pro ? 2 : 1);
                    status[5] = (byte)Files.Count;
                    status[6] = (byte)(IsBootloader ? 1 : 0);
                    Fill(param, status);
                    return true;
                case CMD.CMD_GET_LICENSE:
                    //未授权
                    Fill(param, new byte[0]);
                    return true;
            }
            if (cmd >= CMD.CMD_SET_FLASH_ERASE_METHOD && cmd <= CMD.CMD_GET_REMOTEFILEINFO)
            {
                if ((cmd & 1) == 0)
                {
                    Parameters[cmd] = (byte[])param.Clone();
                    Save();
                }
                else
                {
                    byte[] stored;
                    Parameters.TryGetValue((byte)(cmd - 1), out stored);
                    Fill(param, stored ?? new byte[0]);
                }
                return true;
            }
            return ExecuteOther(cmd, param);
        }

        partial void ExecuteOther(byte cmd, byte[] param, ref bool handled);

        private bool ExecuteOther(byte cmd, byte[] param)
        {
            bool handled = false;
            ExecuteOther(cmd, param, ref handled);
            return handled;
        }

        /// <summary>param[0] = file index; answer: count, start(4), size(4), checksum(4), date(8), name(UTF-8, rest)</summary>
        private bool GetFileInfo(byte[] param)
        {
            int index = param.Length > 0 ? param[0] : 0;
            byte[] info = new byte[21];
            info[0] = (byte)Files.Count;
            if (index < Files.Count)
            {
                BitConverter.GetBytes(Files[index].StartAddr).CopyTo(info, 1);
                BitConverter.GetBytes((uint)Files[index].Data.Count).CopyTo(info, 5);
                BitConverter.GetBytes(Files[index].CheckSum).CopyTo(info, 9);
                BitConverter.GetBytes(Files[index].Date).CopyTo(info, 13);
                byte[] name = System.Text.Encoding.UTF8.GetBytes(Files[index].Name);
                Array.Resize(ref info, 21 + name.Length);
                name.CopyTo(info, 21);
            }
            Fill(param, info);
            return true;
        }

        private static void Fill(byte[] param, byte[] value)
        {
            for (int i = 0; i < param.Length; i++)
            {
                param[i] = i < value.Length ? value[i] : (byte)0;
            }
        }

        public void Save()
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(StatePath)))
            {
                w.Write(FirmwareVersion);
                w.Write(Parameters.Count);
                foreach (KeyValuePair<byte, byte[]> p in Parameters)
                {
                    w.Write(p.Key);
                    w.Write(p.Value.Length);
                    w.Write(p.Value);
                }
                w.Write(Files.Count);
                foreach (StoredFile f in Files)
                {
                    w.Write(f.StartAddr);
                    w.Write(f.Name);
                    w.Write(f.CheckSum);
                    w.Write(f.Date);
                    w.Write(f.Data.Count);
                    w.Write(f.Data.ToArray());
                }
            }
        }

        public void Load()
        {
            if (!File.Exists(StatePath))
            {
                return;
            }
            using (BinaryReader r = new BinaryReader(File.OpenRead(StatePath)))
            {
                FirmwareVersion = r.ReadUInt32();
                int n = r.ReadInt32();
                for (int i = 0; i < n; i++)
                {
                    byte key = r.ReadByte();
                    Parameters[key] = r.ReadBytes(r.ReadInt32());
                }
                n = r.ReadInt32();
                for (int i = 0; i < n; i++)
                {
                    StoredFile f = new StoredFile();
                    f.StartAddr = r.ReadUInt32();
                    f.Name = r.ReadString();
                    f.CheckSum = r.ReadUInt32();
                    f.Date = r.ReadUInt64();
                    f.Data.AddRange(r.ReadBytes(r.ReadInt32()));
                    f.Complete = true;
                    Files.Add(f);
                }
            }
        }
    }
}
