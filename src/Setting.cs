/*
 * Keeps the user's last choices as typed properties over ApplicationSettingsBase: the selected
 * manufacturer, series and model, the erase type, and flags for checking, read protection and auto
 * start or run. It also keeps the program count, SWD speed, voltage level and a config-read
 * marker. Each property reads and writes the base indexer under its own name, and the attribute
 * gives the value used before anything is stored. Every caller shares the one instance from
 * Default.
 */
using System.Configuration;

namespace VelsaBex
{
    /// <summary>
    /// 用户设置: 关闭时保存, 启动时读取
    /// </summary>
    internal sealed class Setting : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that reads and writes from several threads are
        /// serialized.
        /// </summary>
        private static Setting defaultInstance = (Setting)Synchronized(new Setting());
        public static Setting Default { get { return defaultInstance; } }

        /// <summary>
        /// Each getter unboxes with the property's exact type. The stored value must be of that
        /// type, or the cast throws. The indexer key must match the property name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("65535")]
        public uint manufactureSelect { get { return (uint)this["manufactureSelect"]; } set { this["manufactureSelect"] = value; } }
        [UserScopedSetting, DefaultSettingValue("65535")]
        public uint icSeriesSelect { get { return (uint)this["icSeriesSelect"]; } set { this["icSeriesSelect"] = value; } }
        [UserScopedSetting, DefaultSettingValue("65535")]
        public uint icModelSelect { get { return (uint)this["icModelSelect"]; } set { this["icModelSelect"] = value; } }
        /// <summary>
        /// Default strings are parsed into the property type, so "1" becomes byte 1 and "False"
        /// becomes false.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public byte eraseTypeSelect { get { return (byte)this["eraseTypeSelect"]; } set { this["eraseTypeSelect"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool needCheck { get { return (bool)this["needCheck"]; } set { this["needCheck"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool autoRemoveReadProt { get { return (bool)this["autoRemoveReadProt"]; } set { this["autoRemoveReadProt"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool autoStartPrograme { get { return (bool)this["autoStartPrograme"]; } set { this["autoStartPrograme"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool autoRun { get { return (bool)this["autoRun"]; } set { this["autoRun"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool enableProgrameTime { get { return (bool)this["enableProgrameTime"]; } set { this["enableProgrameTime"] = value; } }
        /// <summary>
        /// This is a uint count that starts at 0, unlike the byte settings around it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public uint programeTimes { get { return (uint)this["programeTimes"]; } set { this["programeTimes"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")]
        public byte swdSpeed { get { return (byte)this["swdSpeed"]; } set { this["swdSpeed"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")]
        public byte isConfigRead { get { return (byte)this["isConfigRead"]; } set { this["isConfigRead"] = value; } }
        /// <summary>
        /// This is the only byte setting whose default is not 0 or 1.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2")]
        public byte voltageLevel { get { return (byte)this["voltageLevel"]; } set { this["voltageLevel"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")]
        public byte readProtectSelect { get { return (byte)this["readProtectSelect"]; } set { this["readProtectSelect"] = value; } }
    }
}
