using System.Collections.Generic;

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

        private void SetParameterInfo(bool enable)
        {
        }

        private void F_Fil_AutoPro(string name1, byte[] data1, string name2, byte[] data2, string name3, byte[] data3,
            string name4, byte[] data4, string name5, byte[] data5, string name6, byte[] data6)
        {
        }
    }
}
