using System;

namespace VelsaBex
{
    public partial class MainForm
    {
        private GbDllInfo gbDllInfo = new GbDllInfo();
        private GbDllControlObject gbDllControlObject = new GbDllControlObject();
        private GbJsonParaObject gbJsonParaObject = new GbJsonParaObject();
        private string gbJsonControlData = "";
        private GbDll.FMInfoObject gbDllRead_Json_FMInfoObject;
        private GbDll.FMInfoObject gbDllRead_Json_FMInfoObject_OldInfo;
        private string gbDllReadFwInfo;
        private string gbPath_DIR_Device = "";
        private string gbPath_DllFMInfoJsonFile = "";
        private string gbPath_DllFMNewFile = "";
        private string gbPath_DllFMOldFile = "";
        private byte gbDevCode = 0;

        public DateTime SoftworeLastTime
        {
            get { return System.IO.File.GetLastWriteTime(System.Reflection.Assembly.GetExecutingAssembly().Location); }
        }

        private void setgbDeviceCode(int code)
        {
        }

        private string gFunc_FMInfo_File_CheckPath(string path, string extension)
        {
            return "";
        }

        private int gFunc_WriteFyFileToPath(string path, byte[] data)
        {
            return 0;
        }

        private void UpdateDevsList()
        {
        }

        private void MessageErrorAndClose(int code)
        {
        }

        private int FileCheckVerfiy(bool isFile, byte[] data, int length)
        {
            return 0;
        }
    }
}
