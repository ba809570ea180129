/*
 * Defines the plain data records behind the chip selection lists: a manufacturer-plus-series
 * entry, a chip ID with its model table, a protected address range and the language choice.
 * ManufacturerId sorts and prints itself from its two byte IDs, so the manufacturer list can be
 * sorted and shown without extra code. Cmb_ICID and ProtectArea only hold values.
 */
using System;

namespace VelsaBex
{
    /// <summary>
    /// 厂商ID(厂商 + 系列), 用于厂商下拉列表
    /// </summary>
    public class ManufacturerId : IComparable<ManufacturerId>
    {
        public enum ICPackage
        {
            DIP,
            DIP_8,
            DIP_32,
            DIP_40,
            DIP_48,
            QFP_44,
            SOP,
            SOP_8,
        }

        public byte manufacturerId;
        public byte ICSeriesId;
        public string manufacturerName;
        public bool hasLicense = true;
        public ICPackage packageType = ICPackage.DIP;

        /// <summary>
        /// Packs both bytes into one key, manufacturer high and series low, so sorting goes by
        /// manufacturer first and then by series. Manufacturer 0x12 with series 0x34 gives 0x1234.
        /// The largest key, 0xFFFF, fits in an int. other must not be null.
        /// </summary>
        public int CompareTo(ManufacturerId other)
        {
            return ((manufacturerId << 8) | ICSeriesId).CompareTo((other.manufacturerId << 8) | other.ICSeriesId);
        }

        public override string ToString()
        {
            // Manufacturer 0x12, series 0x34 and name "Abc" give "0x12(0x34) - Abc".
            return "0x" + manufacturerId.ToString("X2") + "(0x" + ICSeriesId.ToString("X2") + ") - " + manufacturerName;
        }
    }

    /// <summary>
    /// 芯片ID(config.xml 中的一个 /Config/IC/ID)
    /// </summary>
    public class Cmb_ICID
    {
        public string name = "";
        public byte manufacturerId = 0xff;
        public byte ICSeriesId = 0xff;
        public ushort modelId = 0xffff;
        public string packageName = "";
        /// <summary>
        /// Maps each model ID to its name; it starts empty.
        /// </summary>
        public System.Collections.Generic.Dictionary<ushort, string> availableModelId = new System.Collections.Generic.Dictionary<ushort, string>();

        public Cmb_ICID()
        {
        }

        public Cmb_ICID(byte manufacturerId, byte ICSeriesId, ushort modelId)
        {
            this.manufacturerId = manufacturerId;
            this.ICSeriesId = ICSeriesId;
            this.modelId = modelId;
        }
    }

    /// <summary>
    /// 保护区域
    /// </summary>
    public class ProtectArea
    {
        public uint range = 0xffff;
        public uint startAddr;
        public uint endAddr;
    }

    public enum LanguageType
    {
        Chinese = 0,
        English = 1,
    }
}
