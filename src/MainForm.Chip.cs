/*
 * Holds the main form's chip selection lists and copies control edits into the backing fields that
 * later set commands send. Each handler here writes one control's value straight into one field.
 * For example, cmb_SwdSpeed goes into _swdSpeed, which setSwdSpeed sends as one byte.
 * F_Fil_AutoPro writes six named byte arrays as files into the startup directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace VelsaBex
{
    public partial class MainForm
    {
        private Cmb_ICID Cmb_ICID = new Cmb_ICID();
        private List<Cmb_ICID> Cmb_ICList = new List<Cmb_ICID>();
        private List<Cmb_ICID> Cmb_ICIDList_Store = new List<Cmb_ICID>();
        private List<ManufacturerId> availableManufacturerIDList = new List<ManufacturerId>();
        private List<ushort> availableManufactureLicenseList = new List<ushort>();
        private ManufacturerId manufacturerIDAll;
        private int ICModelSelect_Index = 0;
        private int erase_Type_Select_Old = -1;
        private bool stm8share = false;

        /// <summary>
        /// 烧录次数限制: 使能时才可输入次数
        /// </summary>
        private void SetParameterInfo(bool enable)
        {
            this.ProgrameTimesTbx.Enabled = enable;
        }

        /// <summary>
        /// Pro 下载器: 读保护/擦除配置文件写到程序目录
        /// </summary>
        private void F_Fil_AutoPro(string name1, byte[] data1, string name2, byte[] data2, string name3, byte[] data3,
            string name4, byte[] data4, string name5, byte[] data5, string name6, byte[] data6)
        {
            // Names and data are paired by index. File.WriteAllBytes overwrites existing files,
            // and a null name makes Path.Combine throw.
            string[] names = { name1, name2, name3, name4, name5, name6 };
            byte[][] datas = { data1, data2, data3, data4, data5, data6 };
            for (int i = 0; i < names.Length; i++)
            {
                File.WriteAllBytes(Path.Combine(Application.StartupPath, names[i]), datas[i]);
            }
        }

        private void NeedCheckCbx_CheckedChanged(object sender, EventArgs e)
        {
            this._needCheck = this.NeedCheckCbx.Checked;
        }

        private void AutoStartProgrameCbx_CheckedChanged(object sender, EventArgs e)
        {
            this._autoStartPrograme = this.AutoStartProgrameCbx.Checked;
        }

        private void ProgrameTimesTbx_TextChanged(object sender, EventArgs e)
        {
            // When the text is not a whole number, such as "" or "12a", TryParse stores 0, so
            // clearing the box sets the count to 0.
            int.TryParse(this.ProgrameTimesTbx.Text, out this._programeTimes);
        }

        private void cmb_SwdSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. setSwdSpeed casts that to byte, which
            // sends 0xFF.
            this._swdSpeed = this.cmb_SwdSpeed.SelectedIndex;
        }

        private void cmb_VoltageLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same -1 case as the SWD speed: setVoltage would send 0xFF when no voltage is
            // selected.
            this._voltageLevel = this.cmb_VoltageLevel.SelectedIndex;
        }

        private void cb_isConfigRead_CheckedChanged(object sender, EventArgs e)
        {
            this._isConfigRead = this.cb_isConfigRead.Checked;
        }
    }
}
