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
    /// 设备类型列表
    /// </summary>
    public class GbDllControlObject
    {
        public int deviceNumber;
        public GbJsonParaObject[] deviceList = new GbJsonParaObject[0];

        public string GetJsonParaFromOgirin()
        {
            return "";
        }

        public string ReadJsonParaObjectFromOriginData()
        {
            return "";
        }

        public string GerOrginFromJsonClass()
        {
            return "";
        }
    }

    /// <summary>
    /// 设备类型 JSON 文件读写
    /// </summary>
    public class GbDllInfo
    {
        public string ChangeJsonParaObject(string json)
        {
            return json;
        }

        public GbJsonParaObject ReadFMInfoFromOriginData(string data)
        {
            return new GbJsonParaObject();
        }

        public void SaveJsonFileFromStringAndPathName(string json, string path)
        {
        }
    }
}
