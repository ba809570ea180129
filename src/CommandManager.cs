/*
 * Loads the interface text table from Language.xml in the startup directory and serves it by key.
 * Each Command element becomes a CommandInfo whose Desc array holds its Desc children in document
 * order, and MainForm picks a string with GetCommand(key).Desc[LanguageType].
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace VelsaBex
{
    /// <summary>
    /// 命令/文本描述: Desc[0] 中文, Desc[1] 英文
    /// </summary>
    public class CommandInfo
    {
        public string Key;
        public string[] Desc;
    }

    /// <summary>
    /// 界面文本表管理, 读取程序目录下的 Language.xml
    /// </summary>
    public class CommandManager
    {
        public static string TablePath = Path.Combine(Application.StartupPath, "Language.xml");

        private Dictionary<string, CommandInfo> commands = new Dictionary<string, CommandInfo>();
        public bool isAutoConfigIC = false;

        public string currLanguage
        {
            // LanguageType 0 gives the Chinese name; any other value gives English.
            get { return MainForm.LanguageType == 0 ? "简体中文" : "English"; }
        }

        /// <summary>
        /// Load throws if the file is missing or not valid XML, and a Command without a Key
        /// attribute makes node.Attributes["Key"] null, which throws. A repeated Key replaces the
        /// earlier entry.
        /// </summary>
        public CommandManager()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(TablePath);
            foreach (XmlNode node in doc.SelectNodes("/Commands/Command"))
            {
                XmlNodeList descs = node.SelectNodes("Desc");
                CommandInfo info = new CommandInfo();
                info.Key = node.Attributes["Key"].Value;
                info.Desc = new string[descs.Count];
                for (int i = 0; i < descs.Count; i++)
                {
                    info.Desc[i] = descs[i].InnerText;
                }
                commands[info.Key] = info;
            }
        }

        public bool HasCommand(string key)
        {
            return commands.ContainsKey(key);
        }

        public CommandInfo GetCommand(string key)
        {
            // An unknown key throws KeyNotFoundException; call HasCommand first when the key may
            // be absent.
            return commands[key];
        }
    }
}
