/*
 * Covers the main window's file list, the HEX and S19 parsers, programming the emulated box, and
 * the log panel. Files writes a .bin, a .hex and a .s19 image to the temp folder, and addFiles
 * loads them. Program clicks start and pumps the message loop until ProgramTask.mainForm is
 * cleared or 30 seconds pass, so the background programming and its UI updates finish before the
 * asserts. Text looks up a message key in MainForm.LanguageType, so log checks follow the current
 * language.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelsaBex.Default.DalraNix;
using Xunit;

namespace VelsaBex.Tests
{
    public class FilesProgramLogTests
    {
        /// <summary>
        /// These are Intel HEX records: extended linear address 0x0800, 16 bytes at offset 0x00, 4
        /// bytes at 0x18, then end of file. Offsets 0x10 to 0x17 get no data.
        /// </summary>
        private static readonly string[] Hex = { ":020000040800F2", ":1000000000112233445566778899AABBCCDDEEFFF8", ":04001800DEADBEEFAC", ":00000001FF" };

        private static string Write(string ext, params string[] lines)
        {
            // A new GUID name on each call keeps files from separate calls apart.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>.bin (3 字节), .hex (扩展线性地址 0x0800, 中间空 8 字节), .s19 (S1 地址 0x8000)</summary>
        private static string[] Files()
        {
            string bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(bin, new byte[] { 1, 2, 3 });
            // The S1 record has a count of 07: two address bytes for 8000, four data bytes and the
            // checksum.
            return new[] { bin, Write(".hex", Hex), Write(".s19", "S00600004844521B", "S1078000010203046E", "S9030000FC") };
        }

        private static string Text(string key)
        {
            return new CommandManager().GetCommand(key).Desc[MainForm.LanguageType];
        }

        private static void Program(FormRunner runner)
        {
            runner.Control<Button>("startProgramBtn").PerformClick();
            // DoEvents keeps the window's message loop running while this thread waits. The last
            // call handles updates posted just before the task ended.
            for (DateTime end = DateTime.Now.AddSeconds(30); ProgramTask.mainForm != null && DateTime.Now < end; )
            {
                Application.DoEvents();
            }
            Application.DoEvents();
        }

        [Fact]
        public void AddedFilesShowTheirRecordsAndAreDeleted()
        {
            using (FormRunner runner = new FormRunner())
            {
                runner.Call("addFiles", new object[] { Files() });
                ListView list = runner.Control<ListView>("fileListView");
                // Worked sizes: the .bin is 3 bytes at 0, the .hex is 0x18 + 4 = 0x1C = 28 bytes
                // from 0x08000000, and the .s19 is 4 bytes at 0x8000.
                Assert.Equal(new[] { "1 3 0x00000000", "2 28 0x08000000", "3 4 0x00008000" },
                    list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[2].Text + " " + i.SubItems[3].Text));
                // The range ends at start + 28 - 1 = 0x0800001B.
                Assert.Equal("0x08000000 - 0x0800001B", list.Items[1].SubItems[4].Text);
                list.Items[0].Selected = true;
                ((ToolStripMenuItem)runner.Field("DeleteFile")).PerformClick();
                // Deleting the first row renumbers the rest starting from 1.
                Assert.Equal(new[] { "1 28", "2 4" }, list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[2].Text));
                ((ToolStripMenuItem)runner.Field("DeleteAll")).PerformClick();
                Assert.Empty(list.Items);
                // DeleteAll clears the private address list as well as the rows.
                Assert.Empty((List<addressValid>)runner.Field("addrlist"));
            }
        }

        [Fact]
        public void HexAndS19RecordRules()
        {
            uint start, size, id;
            // An extended segment address of 0x1000 gives a base of 0x1000 × 16 = 0x10000. The
            // data record at 0x0010 then puts the start at 0x10010, with 2 bytes.
            Assert.True(HexFileHandler.getHexFileInfo(Write(".hex", ":020000021000EC", ":020010000102EB", ":00000001FF"), out start, out size));
            Assert.Equal(new uint[] { 0x10010, 2 }, new[] { start, size });
            // An S3 record carries a four-byte address, here 0x08001000, followed by 2 data bytes.
            // 0 is the success return.
            Assert.Equal(0, HexFileHandler.getS19FileInfo(Write(".s19", "S30708001000AABB7B"), 0, 0, 0, out start, out size, out id));
            Assert.Equal(new uint[] { 0x08001000, 2, 4 }, new[] { start, size, id });
            // These are rejected: the data record above with a checksum byte one higher and no end
            // record, a count of 3 over only 2 data bytes, and a record without the leading colon.
            Assert.False(HexFileHandler.getHexFileInfo(Write(".hex", ":020010000102EC"), out start, out size));
            Assert.False(HexFileHandler.getHexFileInfo(Write(".hex", ":0300100001025E"), out start, out size));
            Assert.False(HexFileHandler.getHexFileInfo(Write(".hex", "020010000102EB"), out start, out size));
            // S19 failures return different codes: 2 here for a non-hex character in the second
            // record, and 1 for a checksum that is off by one.
            Assert.Equal(2, HexFileHandler.getS19FileInfo(Write(".s19", "S1078000010203046E", "S117500570899Y431U"), 0, 0, 0, out start, out size, out id));
            Assert.Equal(1, HexFileHandler.getS19FileInfo(Write(".s19", "S1078000010203046F"), 0, 0, 0, out start, out size, out id));
            using (FormRunner runner = new FormRunner())
            {
                // A file whose data record is cut to 20 characters adds no row and raises exactly
                // one message box.
                string broken = Write(".hex", Hex[0], Hex[1].Substring(0, 20));
                runner.Call("addFiles", new object[] { new[] { broken } });
                Assert.Empty(runner.Control<ListView>("fileListView").Items);
                Assert.Single(runner.Messages);
            }
        }

        [Fact]
        public void ProgramSendsParametersAndFilesToTheBox()
        {
            // This is the same reset as DeviceTests.ResetBox, written inline.
            File.Delete(EmulatedProgrammer.StatePath);
            typeof(EmulatedProgrammer).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            using (FormRunner runner = new FormRunner())
            {
                runner.Call("addFiles", new object[] { Files() });
                // The box is opened without refreshing the device list first.
                runner.Control<Button>("openDeviceBtn").PerformClick();
                runner.Control<CheckBox>("NeedCheckCbx").Checked = true;
                runner.Control<TextBox>("ProgrameTimesTbx").Text = "25";
                Program(runner);
                List<EmulatedProgrammer.StoredFile> box = EmulatedProgrammer.Instance.Files;
                foreach (addressValid a in (List<addressValid>)runner.Field("addrlist"))
                {
                    // Each list entry's file, padded with 0xff up to 256 bytes, must equal the
                    // data stored for its start address.
                    byte[] data = box.Single(f => f.StartAddr == a.AddressStart).Data.ToArray();
                    byte[] image = File.ReadAllBytes(a.Name);
                    Assert.Equal(image.Concat(Enumerable.Repeat((byte)0xff, 256 - image.Length)), data);
                }
                Assert.Equal(new byte[] { 0, 0x11, 0x22 }, box.Single(f => f.StartAddr == 0x08000000).Data.Take(3));
                // Starting at 0x17: the last gap byte 0xff, then DEADBEEF at 0x18 to 0x1B, then
                // 0xff padding at 0x1C.
                Assert.Equal(new byte[] { 0xff, 0xde, 0xad, 0xbe, 0xef, 0xff }, box.Single(f => f.StartAddr == 0x08000000).Data.Skip(0x17).Take(6));
                Assert.Equal(new byte[] { 1, 2, 3, 4, 0xff }, box.Single(f => f.StartAddr == 0x8000).Data.Take(5));
                Assert.Equal("100%", runner.Control<Label>("fileSendProgress").Text);
                Assert.True(runner.Control<Button>("startProgramBtn").Enabled);
                string log = runner.Control<RichTextBox>("downLogTbx").Text;
                // Each stored file's checksum, as eight upper-case hex digits, must appear in a
                // success message formatted together with 16384.
                Assert.All(box, f => Assert.Contains(String.Format(Text("SEND_CHECKSUM_SUCCESS"), 16384, f.CheckSum.ToString("X8")), log));
                Assert.Contains(Text("PROGRAMMING_SUCCESS"), log);
                // The checked NeedCheckCbx reached the box as AA 55.
                Assert.Equal(new byte[] { 0xaa, 0x55 }, EmulatedProgrammer.Instance.Parameters[CMD.CMD_SET_NEED_CHECK]);
                // GetBaseInfo reads the settings back from the box, and the window must show 25
                // and the checked box again.
                runner.Call("GetBaseInfo");
                Assert.Equal("25", runner.Control<TextBox>("ProgrameTimesTbx").Text);
                Assert.True(runner.Control<CheckBox>("NeedCheckCbx").Checked);
            }
        }

        [Fact]
        public void ProgramWithAnEmptyListOrNoBoxSaysWhy()
        {
            using (FormRunner runner = new FormRunner())
            {
                // With an empty list, UploadFile returns false, raises a message box and logs the
                // no-file text.
                Assert.False((bool)runner.Call("UploadFile"));
                Assert.Contains(runner.Messages, m => m.Contains(Text("NO_PROGRAM_FILE")));
                Assert.Contains(Text("NO_DOWNLOAD_FILE"), runner.Control<RichTextBox>("downLogTbx").Text);
                runner.Call("addFiles", new object[] { Files() });
                // When not connected, setting the parameters fails first, and the start button is
                // enabled again afterwards.
                Program(runner);
                Assert.Contains(runner.Messages, m => m.Contains(Text("SET_PARAMETER_FAILURE")));
                Assert.Contains(Text("MAIN_DEVICE_NOTCONNECT"), runner.Control<RichTextBox>("downLogTbx").Text);
                Assert.True(runner.Control<Button>("startProgramBtn").Enabled);
                // 连接后列表为空时, 程序补上默认文件 SECURE.bin 并烧录它
                runner.Control<Button>("openDeviceBtn").PerformClick();
                ((ToolStripMenuItem)runner.Field("DeleteAll")).PerformClick();
                Program(runner);
                Assert.Equal("SECURE.bin", runner.Control<ListView>("fileListView").Items[0].SubItems[1].Text);
                Assert.Contains("[SECURE.bin] " + Text("PROGRAMMING_SUCCESS"), runner.Control<RichTextBox>("downLogTbx").Text);
            }
        }

        [Fact]
        public void LogIsColouredClearedAndOpensItsWindow()
        {
            using (FormRunner runner = new FormRunner())
            {
                RichTextBox log = runner.Control<RichTextBox>("downLogTbx");
                // GroupBox has no PerformClick, so the protected OnClick is invoked to open the
                // log window.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(runner.Control<GroupBox>("groupBox1"), new object[] { EventArgs.Empty });
                Assert.True(UDBTest.frmLogOpen);
                // A first argument of 1 colours the text red, as the selection check shows. The
                // open log window receives the same text.
                runner.Form.appendLog(1, 10, "red line");
                log.Select(log.Text.IndexOf("red line"), 3);
                Assert.Equal(Color.Red, log.SelectionColor);
                DownloadLogForm window = Application.OpenForms.OfType<DownloadLogForm>().Single();
                Assert.Contains("red line", window.Controls.Find("downLogTbx", true)[0].Text);
                window.Close();
                // The log tab's clear button and the debug tab's clear button each empty the main
                // log box.
                runner.Control<Button>("btn_ClearLog").PerformClick();
                Assert.Equal("", log.Text);
                runner.Form.appendLog(0, 10, "x");
                runner.Control<TabControl>("tabControlMain").SelectedIndex = 1;
                runner.Control<Button>("btn_DebugClear").PerformClick();
                Assert.Equal("", log.Text);
            }
        }
    }
}
