using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace VelsaBex
{
    //数据结构
    class datastruct
    {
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

        public static List<datastruct> addrList = new List<datastruct>();

        /// <summary>
        /// HEX文件读取返回地址和长度
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int getHexFileInfo(object filePath, uint instartAddr, uint inspaceSize, uint inaddrIdentification, out uint startAddr, out uint spaceSize, out uint addrIdentification)
        {
            startAddr = 0;
            spaceSize = 0;
            addrIdentification = 0;

            return 0;
        }

        /// <summary>
        /// HEX文件读取返回地址和长度
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool getHexFileInfo(object filePath, out uint startAddr, out uint spaceSize)
        {
            startAddr = 0;
            spaceSize = 0;

            return true;
        }

        /// <summary>
        /// S19文件读取返回地址和长度
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int getS19FileInfo(object filePath, uint instartAddr, uint inspaceSizw, uint inaddrIdentification, out uint startAddr, out uint spaceSize, out uint addrIdentification)
        {
            startAddr = 0;
            spaceSize = 0;
            addrIdentification = 0;

            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void fillFileDataBytes(object buffer, object fileObj)
        {
        }

        private static void ListSort(object field, object rule)
        {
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
