/*
 * Builds a new Icon from the embedded resource stream on every read of the property.
 */
using System.Drawing;

namespace VelsaBex.Properties
{
    /// <summary>
    /// 程序资源: 图标(空白占位)
    /// </summary>
    internal static class Resources
    {
        internal static Icon DalraNix
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("VelsaBex.Properties.DalraNix.ico")); }
        }
    }
}
