/*
 * UI tests drive a real MainForm through FormRunner. They set combo boxes, check boxes and text
 * boxes by control name, then read the form's private selection fields by name. Expected chip
 * lists come from config.xml beside the executable. The tests also cover options surviving a
 * second form instance, the note-length tip on a Mini box, and the Pro box's erase type copying
 * the Resources_Pro files. Tests that touch shared state (Setting.Default, EmulatedProgrammer.Pro,
 * MainForm.DevType, the emulated box) reset it first or in finally, since the assembly runs tests
 * one at a time.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace VelsaBex.Tests
{
    public class ChipOptionsTests
    {
        private static T Field<T>(FormRunner runner, string name)
        {
            // A wrong T makes the cast throw InvalidCastException rather than return a default.
            return (T)runner.Field(name);
        }

        /// <summary>Chooses manufacturer (manufacturer id, series id), then the series at index seriesIndex</summary>
        private static void ChooseChip(FormRunner runner, int manufacturer, int series, int seriesIndex)
        {
            ComboBox manufacturers = runner.Control<ComboBox>("ManufacturerCbx");
            // The manufacturer item is found by its id prefix. For example, (1, 3) looks for
            // "0x01(0x03)". FindString gives -1 when no item starts with that text, which clears
            // the selection instead of failing here. Series item 0 is "无", so callers pass chip
            // index + 1.
            manufacturers.SelectedIndex = manufacturers.FindString(string.Format("0x{0:X2}(0x{1:X2})", manufacturer, series));
            runner.Control<ComboBox>("icSeriesCbx").SelectedIndex = seriesIndex;
        }

        [Fact]
        public void EachChipListHoldsTheChipsOfConfigXmlForTheChoiceAbove()
        {
            XElement[] ids = XDocument.Load(Path.Combine(Application.StartupPath, "config.xml")).Descendants("ID").ToArray();
            using (FormRunner runner = new FormRunner())
            {
                ComboBox series = runner.Control<ComboBox>("icSeriesCbx");
                ComboBox models = runner.Control<ComboBox>("cmb_IcModel");
                ComboBox package = runner.Control<ComboBox>("PackageStyle");
                // a second manufacturer after the first: the lists still come from the whole chip list
                foreach (int[] pair in new[] { new[] { 1, 3 }, new[] { 0, 0 } })
                {
                    // These are the chips of one manufacturer/series pair in config.xml document
                    // order. The series list must show them in that same order after "无".
                    XElement[] chips = ids.Where(id => (int)id.Element("ManufacturerId") == pair[0] && (int)id.Element("ICSeriesId") == pair[1]).ToArray();
                    for (int i = 0; i < chips.Length; i++)
                    {
                        ChooseChip(runner, pair[0], pair[1], i + 1);
                        Assert.Equal(new[] { "无" }.Concat(chips.Select(c => (string)c.Element("Name"))), series.Items.Cast<string>());
                        // a model list of one: that chip's model, its package, its ids
                        Assert.Equal(new[] { (string)chips[i].Element("ModelName") }, models.Items.Cast<string>());
                        Assert.Equal(0, models.SelectedIndex);
                        Assert.Equal((string)chips[i].Element("PackageName"), package.Text);
                        Assert.False(package.Enabled);
                        // The three selection fields must end up holding the config ids of the
                        // chosen chip, not list positions.
                        Assert.Equal(new[] { pair[0], pair[1], (int)chips[i].Element("ModelId") },
                            new[] { Field<int>(runner, "_manufactureSelect"), Field<int>(runner, "_icSeriesSelect"), Field<int>(runner, "_IcModelSelect") });
                    }
                }
            }
        }

        [Fact]
        public void SeriesNoneEmptiesTheModelListAndManufacturerNoneTheSeriesList()
        {
            using (FormRunner runner = new FormRunner())
            {
                ChooseChip(runner, 0, 1, 2);
                Assert.Single(runner.Control<ComboBox>("cmb_IcModel").Items);
                runner.Control<ComboBox>("icSeriesCbx").SelectedIndex = 0;
                Assert.Empty(runner.Control<ComboBox>("cmb_IcModel").Items);
                // After "无" is chosen, the series and model fields both hold 0xffff, and the
                // manufacturer field does too once its own "无" item is chosen.
                Assert.Equal(0xffff, Field<int>(runner, "_icSeriesSelect"));
                Assert.Equal(0xffff, Field<int>(runner, "_IcModelSelect"));
                runner.Control<ComboBox>("ManufacturerCbx").SelectedIndex = 0;
                Assert.Equal(new[] { "无" }, runner.Control<ComboBox>("icSeriesCbx").Items.Cast<string>());
                Assert.Equal(0xffff, Field<int>(runner, "_manufactureSelect"));
            }
        }

        [Fact]
        public void AfterConnectTheLicenceMarkedListStillChoosesChips()
        {
            // The box is reset so that it holds only what a new box holds, chip 0/0/0.
            DeviceTests.ResetBox();
            using (FormRunner runner = new FormRunner())
            {
                int count = runner.Control<ComboBox>("ManufacturerCbx").Items.Count;
                // a new box holds chip 0/0/0: SynConfig shows it, then ManufactureLisecce refills the manufacturer list
                DeviceTests.Connect(runner);
                ComboBox manufacturers = runner.Control<ComboBox>("ManufacturerCbx");
                // Refilling after connecting must neither add nor drop manufacturers, and must
                // keep "<请选择>" first.
                Assert.Equal(count, manufacturers.Items.Count);
                Assert.Equal("<请选择>", manufacturers.Items[0]);
                Assert.Equal("STM32F030F4P6", runner.Control<ComboBox>("cmb_IcModel").Text);
                runner.Control<ComboBox>("icSeriesCbx").SelectedIndex = 2;
                Assert.Equal(new[] { "STM32F030K6T6", "QFP44" }, new[] { "cmb_IcModel", "PackageStyle" }.Select(n => runner.Control<ComboBox>(n).Text));
                ChooseChip(runner, 2, 0, 1);
                Assert.Equal("GD32F103C8T6", runner.Control<ComboBox>("cmb_IcModel").Text);
            }
        }

        [Fact]
        public void OptionsAreAsLeftAfterARestart()
        {
            // Choices made here are persisted in Setting.Default. The finally block resets them so
            // that later tests start from defaults.
            try
            {
                using (FormRunner runner = new FormRunner())
                {
                    // Manufacturer 1, series 3, third chip: after the restart this must read back
                    // as STM8S105K4 and model id 35.
                    ChooseChip(runner, 1, 3, 3);
                    runner.Control<ComboBox>("eraseTypeCbx").SelectedIndex = 3;
                    runner.Control<CheckBox>("NeedCheckCbx").Checked = true;
                    // the code asks whether to keep read protection: the dialog closed (Cancel) keeps level 1
                    runner.Control<CheckBox>("AutoRemoveReadProtCbx").Checked = true;
                    runner.Control<CheckBox>("AutoStartProgrameCbx").Checked = true;
                    runner.Control<CheckBox>("AutoRunCbx").Checked = true;
                    runner.Control<CheckBox>("EnableProgrameTimeCbx").Checked = true;
                    runner.Control<TextBox>("ProgrameTimesTbx").Text = "250";
                    runner.Control<ComboBox>("cmb_SwdSpeed").SelectedIndex = 3;
                    runner.Control<ComboBox>("cmb_VoltageLevel").SelectedIndex = 4;
                    runner.Control<CheckBox>("cb_isConfigRead").Checked = true;
                    Assert.Contains(runner.Messages, m => m.StartsWith("提示: 解除读保护") && m.Contains("Cancel"));
                    Assert.Equal("AUTORUN", runner.Control<Label>("text_OPTbyte").Text);
                    // The first form is closed before a second FormRunner builds a new one, which
                    // must show every option again.
                    runner.Form.Close();
                }
                using (FormRunner runner = new FormRunner())
                {
                    Assert.Equal(new[] { "STM8S105K4", "STM8S105K4T6", "QFP44" },
                        new[] { "icSeriesCbx", "cmb_IcModel", "PackageStyle" }.Select(n => runner.Control<ComboBox>(n).Text));
                    // Read protection index 1 is the level kept when the dialog was cancelled.
                    // eraseTypeCbx index 3 maps to _eraseTypeSelect 4 below, one more than the
                    // index, while cmb_SwdSpeed and cmb_VoltageLevel keep their index as the
                    // value.
                    Assert.Equal(new[] { 3, 1, 3, 4 },
                        new[] { "eraseTypeCbx", "readProtectLevelCbx", "cmb_SwdSpeed", "cmb_VoltageLevel" }.Select(n => runner.Control<ComboBox>(n).SelectedIndex));
                    Assert.All(new[] { "NeedCheckCbx", "AutoRemoveReadProtCbx", "AutoStartProgrameCbx", "AutoRunCbx", "EnableProgrameTimeCbx", "cb_isConfigRead" },
                        n => Assert.True(runner.Control<CheckBox>(n).Checked, n));
                    Assert.Equal("250", runner.Control<TextBox>("ProgrameTimesTbx").Text);
                    Assert.True(runner.Control<TextBox>("ProgrameTimesTbx").Enabled);
                    // the fields the set* commands and getChangeInfo send to the box
                    Assert.Equal(new[] { 1, 3, 35, 4, 1, 250, 3, 4 }, new[] { "_manufactureSelect", "_icSeriesSelect", "_IcModelSelect", "_eraseTypeSelect",
                        "_readProtectSelect", "_programeTimes", "_swdSpeed", "_voltageLevel" }.Select(n => Field<int>(runner, n)));
                    Assert.All(new[] { "_needCheck", "_autoRemoveReadProt", "_autoStartPrograme", "_autoRun", "_enableProgrameTime", "_isConfigRead" },
                        n => Assert.True(Field<bool>(runner, n), n));
                }
            }
            finally
            {
                Setting.Default.Reset();
            }
        }

        [Fact]
        public void ConfigNotePastThreeCharactersOnAMiniBoxShowsTheTipAndKeepsTheLastThree()
        {
            using (FormRunner runner = new FormRunner())
            {
                TextBox note = runner.Control<TextBox>("txb_ConfigNote");
                // Messages from building the form are cleared so that only the note's effects are
                // counted.
                runner.Messages.Clear();
                note.Text = "ABC";
                Assert.Empty(runner.Messages);
                // On a Mini box a fourth character goes past the limit. A single tip is expected,
                // and the stored note keeps the last three characters, "BCD".
                note.Text = "ABCD";
                // MessageTip(TIP_CONFIGNOTE, TIP_HINT "提示", OK)
                Assert.Equal("提示: 配置备注过长, 已截取最后的字符 OK  ", Assert.Single(runner.Messages));
                Assert.Equal("BCD", Encoding.UTF8.GetString(runner.Form.ParameterConfigObject.ConfigReadNote));
                runner.Control<Button>("btn_CleraNote").PerformClick();
                Assert.Empty(runner.Form.ParameterConfigObject.ConfigReadNote);
            }
        }

        [Fact]
        public void EraseTypeOnAProBoxWritesTheResourcesProFiles()
        {
            DeviceTests.ResetBox();
            // Pro is static and read by the emulated box. It and MainForm.DevType are restored in
            // finally so that later tests see a Mini box again.
            EmulatedProgrammer.Pro = true;
            try
            {
                using (FormRunner runner = new FormRunner())
                {
                    // 在调试页连接: 设备列表处理按 Pro 下载器处理
                    runner.Control<TabControl>("tabControlMain").SelectedIndex = 1;
                    // Connecting from the debug page (tab 1) makes the form treat the device list
                    // as a Pro box.
                    runner.Call("openCloseHidDevice");
                    // Read0.Dat is deleted first so the comparison below proves the file was
                    // written again.
                    File.Delete(Path.Combine(Application.StartupPath, "Read0.Dat"));
                    // answer the code's question with OK instead of closing it
                    runner.Answer = f =>
                    {
                        Button ok = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                        ok?.PerformClick();
                        return ok != null;
                    };
                    runner.Control<ComboBox>("eraseTypeCbx").SelectedIndex = 2;
                    runner.Answer = null;
                    // eraseTypeCbx index 2 gives _eraseTypeSelect 3, the same index + 1 mapping as
                    // in OptionsAreAsLeftAfterARestart.
                    Assert.Equal(3, Field<int>(runner, "_eraseTypeSelect"));
                    foreach (string name in new[] { "SetRead.Dat", "AutoRead", "Firmware.exe", "Read0.Dat", "Read1.Dat", "Read2.Dat" })
                    {
                        // Each listed file in the startup folder must match its Resources_Pro copy
                        // byte for byte.
                        Assert.Equal(File.ReadAllBytes(Path.Combine(Application.StartupPath, "Resources_Pro", name)), File.ReadAllBytes(Path.Combine(Application.StartupPath, name)));
                    }
                }
            }
            finally
            {
                EmulatedProgrammer.Pro = false;
                MainForm.DevType = (int)Downloader.DevType.Mini_Hid;
            }
        }
    }
}
