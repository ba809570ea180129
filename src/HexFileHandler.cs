/*
 * Parses Intel HEX or Motorola S19 text files into a shared static list of address, length and
 * hex-payload records, then turns that list into a flat binary image. A get*FileInfo call runs
 * readRecords. It checks every line, collects the data records, sorts them by address and reports
 * the lowest start address and the span up to the highest end. fillFileDataBytes must run after
 * that call, because it reads the same sorted list and uses the first record's address as offset
 * zero.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace VelsaBex
{
    //数据结构
    class datastruct
    {
        /// <summary>
        /// One data record: Addr is its absolute load address (the extended base is already added
        /// for HEX), DataLenght is its byte count and Data is its payload as hex text, two
        /// characters per byte.
        /// </summary>
        uint Addr;
        uint DataLenght;
        string Data;

        public uint addr
        {
            set
            {
                this.Addr = value;
            }
            get
            {
                return this.Addr;
            }
        }

        public uint dataLenght
        {
            set
            {
                this.DataLenght = value;
            }
            get
            {
                return this.DataLenght;
            }
        }

        public string data
        {
            set
            {
                this.Data = value;
            }
            get
            {
                return this.Data;
            }
        }

    }

    class HexFileHandler
    {

        /// <summary>
        /// Shared by all callers: each read clears it and refills it, so a second read replaces the
        /// first one's records.
        /// </summary>
        public static List<datastruct> addrList = new List<datastruct>();

        /// <summary>
        /// HEX文件读取返回地址和长度
        /// </summary>
        public static int getHexFileInfo(string filePath, uint instartAddr, uint inspaceSize, uint inaddrIdentification, out uint startAddr, out uint spaceSize, out uint addrIdentification)
        {
            return readRecords(filePath, false, instartAddr, inspaceSize, inaddrIdentification, out startAddr, out spaceSize, out addrIdentification);
        }

        /// <summary>
        /// HEX文件读取返回地址和长度
        /// </summary>
        public static bool getHexFileInfo(string filePath, out uint startAddr, out uint spaceSize)
        {
            uint addrIdentification;
            // With zero defaults, a file without data records reports start 0 and size 0. Any
            // nonzero line number from a bad record becomes false.
            return getHexFileInfo(filePath, 0, 0, 0, out startAddr, out spaceSize, out addrIdentification) == 0;
        }

        /// <summary>
        /// S19文件读取返回地址和长度
        /// </summary>
        public static int getS19FileInfo(string filePath, uint instartAddr, uint inspaceSizw, uint inaddrIdentification, out uint startAddr, out uint spaceSize, out uint addrIdentification)
        {
            return readRecords(filePath, true, instartAddr, inspaceSizw, inaddrIdentification, out startAddr, out spaceSize, out addrIdentification);
        }

        /// <summary>
        /// 逐行读取记录到 addrList; 返回 0, 或出错的行号(记录格式/长度/校验和错误)
        /// HEX: ":LLAAAATT数据CC", 02/04 为扩展段/线性地址(addrIdentification 为当前高位地址)
        /// S19: "S类型LL地址数据CC", S1/S2/S3 为数据(addrIdentification 为地址字节数)
        /// 无数据时地址和长度为传入值
        /// </summary>
        private static int readRecords(string filePath, bool s19, uint instartAddr, uint inspaceSize, uint inaddrIdentification, out uint startAddr, out uint spaceSize, out uint addrIdentification)
        {
            startAddr = instartAddr;
            spaceSize = inspaceSize;
            addrIdentification = inaddrIdentification;
            // Cleared first so records from an earlier file never mix in. If a later line fails,
            // the list stays partly filled.
            addrList.Clear();
            string[] lines = System.IO.File.ReadAllLines(filePath);
            for (int n = 0; n < lines.Length; n++)
            {
                string line = lines[n].Trim();
                // pos skips the record mark, and for S19 also the type digit, so rec holds only
                // the hex byte pairs.
                int pos = s19 ? 2 : 1;
                if (line.Length == 0)
                {
                    continue;
                }
                // An odd character count is truncated here and then rejected by the format check
                // below.
                byte[] rec = new byte[(line.Length - pos) / 2];
                byte sum = 0;
                // type is -1 when the second character is missing or not a digit, which later
                // gives an address length of 0.
                int type = s19 ? "0123456789".IndexOf(line.Length > 1 ? line[1] : '-') : -1;
                try
                {
                    for (int i = 0; i < rec.Length; i++)
                    {
                        rec[i] = Convert.ToByte(line.Substring(pos + i * 2, 2), 16);
                        // Byte addition wraps mod 256, so sum ends as the low byte of the total,
                        // checksum byte included.
                        sum += rec[i];
                    }
                }
                catch (Exception)
                {
                    // A non-hex pair makes Convert.ToByte throw, and the 1-based line number is
                    // returned.
                    return n + 1;
                }
                // Indexed by S-record type, this gives the address byte count, e.g. S1 → 2, S2 →
                // 3, S3 → 4. HEX addresses are always 2 bytes.
                int addrLen = s19 ? (type < 0 ? 0 : "2234023432"[type] - '0') : 2;
                // For HEX the count byte counts data only, so rec is count+5 bytes (count, 2
                // address, type, checksum). For S19 it covers address, data and checksum, so rec
                // is count+1. HEX bytes must total 0 mod 256 and S19 bytes 0xFF. Example:
                // :0300300002337A1E is 8 bytes = 3+5, and its bytes sum to 0x100.
                if (line[0] != (s19 ? 'S' : ':') || (line.Length - pos) % 2 != 0 || rec.Length < addrLen + 2
                    || rec.Length != rec[0] + (s19 ? 1 : 5) || sum != (s19 ? 0xff : 0))
                {
                    return n + 1;
                }
                type = s19 ? type : rec[3];
                uint addr = 0;
                // Big-endian: the bytes 00 30 give 0x0030.
                for (int i = 1; i <= addrLen; i++)
                {
                    addr = (addr << 8) | rec[i];
                }
                int dataPos = s19 ? addrLen + 1 : 4;
                // For the example record, dataPos is 4 and dataLen is 3, so the payload text is
                // 02337A.
                int dataLen = s19 ? rec[0] - addrLen - 1 : rec[0];
                if (s19 ? (type >= 1 && type <= 3) : type == 0)
                {
                    datastruct d = new datastruct();
                    // HEX adds the current extended base, while S19 addresses are already
                    // absolute.
                    d.addr = (s19 ? 0 : addrIdentification) + addr;
                    d.dataLenght = (uint)dataLen;
                    d.data = line.Substring(pos + dataPos * 2, dataLen * 2);
                    addrList.Add(d);
                    // For S19 the out value ends as the address length of the last data record.
                    addrIdentification = s19 ? (uint)addrLen : addrIdentification;
                }
                else if (!s19 && type == 1)
                {
                    // The end-of-file record stops reading. Later lines are ignored and the result
                    // is still 0.
                    break;
                }
                else if (!s19 && (type > 5 || (type % 2 == 0 && dataLen != 2)))
                {
                    // Types above 5 are rejected, and so are types 2 and 4 without exactly two
                    // data bytes. Types 3 and 5 fall through and are ignored, as are non-data S19
                    // records.
                    return n + 1;
                }
                else if (!s19 && type % 2 == 0)
                {
                    // The type 2 base is the value shifted left by 4 and the type 4 base is the
                    // value shifted left by 16. E.g. type 4 with data 0800 sets 0x08000000 for the
                    // data records that follow.
                    addrIdentification = (uint)((rec[4] << 8) | rec[5]) << (type == 2 ? 4 : 16);
                }
            }
            if (addrList.Count > 0)
            {
                // Sorting puts the lowest address at addrList[0], which fillFileDataBytes relies
                // on.
                ListSort("addr", "asc");
                startAddr = addrList[0].addr;
                uint end = 0;
                foreach (datastruct d in addrList)
                {
                    // The maximum is needed because a lower-address record can reach further.
                    // Records at 0x100 (16 bytes) and 0x200 (8 bytes) give start 0x100, end 0x208
                    // and size 0x108.
                    end = Math.Max(end, d.addr + d.dataLenght);
                }
                spaceSize = end - startAddr;
            }
            return 0;
        }

        /// <summary>
        /// 按 addrList 的记录(已按地址排序)生成二进制映像(空白处 0xFF)写入文件 fileName; buffer 为映像, 长度为 get*FileInfo 得到的大小
        /// </summary>
        public static void fillFileDataBytes(byte[] buffer, string fileName)
        {
            // Gaps between records keep this 0xFF fill.
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = 0xff;
            }
            foreach (datastruct d in addrList)
            {
                for (int i = 0; i < d.dataLenght; i++)
                {
                    // The offset is relative to the lowest address. buffer must be at least
                    // spaceSize bytes, or this index goes out of range. Where records overlap, the
                    // one later in the sorted list wins.
                    buffer[d.addr - addrList[0].addr + i] = Convert.ToByte(d.data.Substring(i * 2, 2), 16);
                }
            }
            System.IO.File.WriteAllBytes(fileName, buffer);
        }

        /// <summary>
        /// addrList 排序: field "addr" 或 "dataLenght", rule "asc" 或 "desc"
        /// </summary>
        private static void ListSort(string field, string rule)
        {
            // Any field other than "addr" sorts by length, and any rule other than "desc" sorts
            // ascending.
            addrList.Sort((a, b) => ("addr".Equals(field) ? a.addr.CompareTo(b.addr) : a.dataLenght.CompareTo(b.dataLenght)) * ("desc".Equals(rule) ? -1 : 1));
        }
    }

    public class IcModelForm : Form
    {
        private System.ComponentModel.IContainer components;
        public IcModelForm(ushort IcSerial, MainForm mainform)
        {
        }

        private MainForm mf;
        ushort icSerial = 0;

        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.ComboBox cmb_IcModel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btn_Cancle;

        public ushort icModel = 0;
        DateTime dtCmbLastClick; //上次点击下拉列表事件
        int dtCmbLastSelectIndex;

        private void IcModelForm_Load(object sender, System.EventArgs e)
        {
        }

        private void IcModelForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_Cancle_Click(object sender, System.EventArgs e)
        {
        }

        private void cmb_IcModel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
