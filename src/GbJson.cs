/*
 * Holds the device-type list that the native library reports as comma-separated records, and turns
 * it into JSON with JavaScriptSerializer. ReadJsonParaObjectFromOriginData rebuilds the list and
 * count, then returns the array's JSON through GetJsonParaFromOgirin. GerOrginFromJsonClass
 * serializes the whole object, deviceNumber included. GbDllInfo parses one record back from JSON
 * and writes JSON text to a file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;

namespace VelsaBex
{
    /// <summary>
    /// 设备类型 JSON 信息: 类型, 最大固件版本, 在线更新地址, 文件长度
    /// </summary>
    public class GbJsonParaObject
    {
        public string deviceType = "";
        public string deviceFWMaxVersion = "";
        public string onlineUpdaterAddr = "";
        public uint fileLength;
    }

    /// <summary>
    /// 设备类型列表; 原始数据为 DLL 的设备类型信息 "类型,最大固件版本,在线更新地址,文件长度"
    /// </summary>
    public class GbDllControlObject
    {
        public int deviceNumber;
        public GbJsonParaObject[] deviceList = new GbJsonParaObject[0];

        /// <summary>
        /// 当前列表的 JSON
        /// </summary>
        public string GetJsonParaFromOgirin()
        {
            return new JavaScriptSerializer().Serialize(this.deviceList);
        }

        /// <summary>
        /// 由 DLL 的设备类型信息重新读取列表, 返回其 JSON
        /// </summary>
        public string ReadJsonParaObjectFromOriginData()
        {
            GbDll dll = new GbDll();
            List<GbJsonParaObject> list = new List<GbJsonParaObject>();
            // The index passed is the number of records read so far, so records are read from 0
            // upward and the first null pointer ends the loop.
            for (IntPtr p; (p = dll.Get_Json_DevInfo((uint)list.Count)) != IntPtr.Zero; )
            {
                // Each record needs at least four fields; with fewer, indexing throws
                // IndexOutOfRangeException before deviceList is replaced.
                string[] fields = Marshal.PtrToStringAnsi(p).Split(',');
                // For example "A,1.0,x,1024" gives fileLength 1024; a non-numeric fourth field
                // throws FormatException and leaves the old list in place.
                list.Add(new GbJsonParaObject { deviceType = fields[0], deviceFWMaxVersion = fields[1], onlineUpdaterAddr = fields[2], fileLength = uint.Parse(fields[3]) });
            }
            this.deviceList = list.ToArray();
            this.deviceNumber = this.deviceList.Length;
            return this.GetJsonParaFromOgirin();
        }

        /// <summary>
        /// 整个对象的 JSON (设备类型文件的内容)
        /// </summary>
        public string GerOrginFromJsonClass()
        {
            return new JavaScriptSerializer().Serialize(this);
        }
    }

    /// <summary>
    /// 设备类型 JSON 读写
    /// </summary>
    public class GbDllInfo
    {
        public string ChangeJsonParaObject(string json)
        {
            return json;
        }

        public GbJsonParaObject ReadFMInfoFromOriginData(string data)
        {
            // An empty string gives a default object, with empty strings and fileLength 0, without
            // calling the deserializer.
            return data == "" ? new GbJsonParaObject() : new JavaScriptSerializer().Deserialize<GbJsonParaObject>(data);
        }

        public void SaveJsonFileFromStringAndPathName(string json, string path)
        {
            // Overwrites any existing file at the path.
            File.WriteAllText(path, json);
        }
    }
}
