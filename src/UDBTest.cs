/*
 * Holds a shared flag for the log window and exposes MainForm's current language. Dictionary walks
 * a form's control tree and replaces each control's Text with the entry for the current language
 * from a text table. It finds each entry by a key built from the form name and the control name.
 */
namespace VelsaBex
{
    /// <summary>
    /// 日志窗口状态与当前语言
    /// </summary>
    static class UDBTest
    {
        public static bool frmLogOpen = false;

        public static int getLanguageType()
        {
            return MainForm.LanguageType;
        }
    }
}

namespace VelsaBex.DalraNix.LanguageOption
{
    using System.Windows.Forms;

    /// <summary>
    /// 窗体多语言: 文本表中键为 "窗体名_控件名" 的项
    /// </summary>
    static class Dictionary
    {
        public static int LanguageType
        {
            get { return MainForm.LanguageType; }
        }

        private static CommandManager commandManager;

        public static void formlanguage(Control form, int languageType)
        {
            // The CommandManager is created on the first call and reused for every later form.
            if (commandManager == null)
            {
                commandManager = new CommandManager();
            }
            setControlLanguage(commandManager, form.Name, form, languageType);
        }

        private static void setControlLanguage(CommandManager commandManager, string formName, Control c, int languageType)
        {
            // The form itself uses its own name as the key. Control "okBtn" on form "MainForm"
            // uses "MainForm_okBtn".
            string key = c.Name == formName ? formName : formName + "_" + c.Name;
            if (commandManager.HasCommand(key))
            {
                // languageType is the index into Desc. Controls with no matching key keep their
                // current text.
                c.Text = commandManager.GetCommand(key).Desc[languageType];
            }
            // The recursion reaches controls nested inside groups and panels, even when their
            // parent has no entry.
            foreach (Control child in c.Controls)
            {
                setControlLanguage(commandManager, formName, child, languageType);
            }
        }
    }
}
