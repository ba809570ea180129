/*
 * Drives the remote-file features of the main window through FormRunner: generating
 * parameter-block files from the menu and from the programming page, key checking in the key form,
 * and adding an SN. The central test writes a file of each of the four REMOTE_PASSTYPE kinds and
 * compares its bytes with a block it builds itself. It then feeds each file back through
 * remoteFileHander and checks the commands the emulated box received. Dialogs that open during a
 * call go through WithDialogs, which answers them in place of FormRunner's automatic closing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VelsaBex.Tests
{
    public class RemoteFileTests
    {
        private static string NewDir()
        {
            // A fresh directory per test keeps files that are all named Edit.dpd or Edit.dpe from
            // colliding between tests.
            string dir = Path.Combine(Path.GetTempPath(), "remote-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// start() 期间出现的模态窗口: 消息框记下文字并关闭, 其他窗口交给 act (FormRunner 的自动关闭暂停)
        /// </summary>
        private static List<string> WithDialogs(FormRunner runner, Action<Form> act, Action start)
        {
            List<string> texts = new List<string>();
            // Every window is answered with true, so FormRunner adds it to its answered list and
            // neither records nor closes it; each modal window reaches this handler once. A
            // non-null MessageText marks a message box, whose text is kept and which is closed
            // here.
            runner.Answer = f =>
            {
                string text = FormRunner.MessageText(f);
                if (text != null)
                {
                    texts.Add(text);
                    f.Close();
                }
                else
                {
                    //不在 Tick 中运行, 嵌套的模态窗口才会再触发 Tick
                    f.BeginInvoke(new Action(() => act(f)));
                }
                return true;
            };
            // start runs synchronously while FormRunner's timer keeps meeting the modal windows it
            // opens. Answer is cleared afterward so later dialogs are recorded and closed as
            // usual.
            start();
            runner.Answer = null;
            return texts;
        }

        [Fact]
        public void FileEncryptionMenuGeneratesAFileLockedToTheKeyTyped()
        {
            using (FormRunner runner = new FormRunner())
            {
                string dir = NewDir();
                // The menu item opens one modal window. In it the test fills the main form's
                // remote-file controls and presses generate; with encryption checked this opens
                // RemoteKeyInputForm as a nested modal window, which the first branch answers. The
                // outer window is closed only after generation.
                List<string> texts = WithDialogs(runner, f =>
                {
                    if (f is RemoteKeyInputForm)
                    {
                        f.Controls.Find("keyInputTbx", true)[0].Text = "12345678";
                        ((Button)f.Controls.Find("saveBtn", true)[0]).PerformClick();
                        return;
                    }
                    ((TextBox)runner.Field("Edit_fileName")).Text = dir;
                    ((ComboBox)runner.Field("activationRemotSN")).SelectedIndex = 1;
                    ((CheckBox)runner.Field("cb_RemoteEncrypt")).Checked = true;
                    ((Button)runner.Field("btn_GenerateRemote")).PerformClick();
                    f.Close();
                }, () => ((ToolStripMenuItem)runner.Field("REMOTEToolStripMenuItem")).PerformClick());

                // The key typed in the key form ends up in the main form's RemotePassword box.
                Assert.Equal("12345678", ((TextBox)runner.Field("RemotePassword")).Text);
                // 窗口关闭后面板回到编程页
                Assert.Same(runner.Field("ProgramBox"), ((Control)runner.Field("panelRemoteFile")).Parent);
                // Exactly one message box appeared, and its text holds the key and the file path,
                // joined to dir with '/'.
                Assert.Equal(new[] { "远程文件生成加密文件并锁定！\r\n【SN:12345678】\r\n" + dir + "/Edit.dpe" }, texts);
                // 0xc0 bytes is the size of the parameter block alone.
                Assert.Equal(0xc0, new FileInfo(Path.Combine(dir, "Edit.dpe")).Length);
            }
        }

        [Fact]
        public void KeyFormRefusesFiveCharactersWithItsMessage()
        {
            using (FormRunner runner = new FormRunner())
            {
                RemoteKeyInputForm keyForm = new RemoteKeyInputForm(runner.Form);
                Control key = keyForm.Controls.Find("keyInputTbx", true)[0];
                bool accepted = true;
                key.Text = "12345";
                // checkParameter is wrapped so that the message box it shows is captured; act is
                // empty because no other window is expected.
                List<string> texts = WithDialogs(runner, f => { }, () => accepted = keyForm.checkParameter());

                Assert.False(accepted);
                Assert.False(keyForm.Controls.Find("saveBtn", true)[0].Enabled);
                Assert.Equal(new[] { "密钥为8至16个字符" }, texts);
                // Sixteen characters, the upper end of the accepted range, passes.
                key.Text = "1234567890123456";
                Assert.True(keyForm.checkParameter());
                keyForm.Dispose();
            }
        }

        [Fact]
        public void EachKindWritesTheParameterBlockItsWayAndLoadsBackIntoTheBox()
        {
            // Deleting the emulator's state file and clearing its static instance field by
            // reflection resets the box this test talks to.
            File.Delete(EmulatedProgrammer.StatePath);
            typeof(EmulatedProgrammer).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            using (FormRunner runner = new FormRunner())
            {
                MainForm form = runner.Form;
                runner.Control<Button>("openDeviceBtn").PerformClick();
                // 连接后程序补上的默认文件 SECURE.bin 不进入参数块
                ((ToolStripMenuItem)runner.Field("DeleteAll")).PerformClick();
                runner.Control<ComboBox>("ManufacturerCbx").SelectedIndex = 1;
                runner.Control<ComboBox>("eraseTypeCbx").SelectedIndex = 1;
                runner.Control<ComboBox>("cmb_SwdSpeed").SelectedIndex = 2;
                runner.Control<ComboBox>("cmb_VoltageLevel").SelectedIndex = 1;
                string dir = NewDir();
                ((TextBox)runner.Field("Edit_fileName")).Text = dir;
                // The key is set directly on the static field, so generateRemoteFile needs no key
                // form.
                MainForm.RemoteFileKey = "12345678";

                // 参数块: formatParamConfigToBuffer 的布局
                byte[] plain = Enumerable.Repeat((byte)0xff, 0xc0).ToArray();
                // Bytes 0 and 1 hold the selected SWD speed and voltage indices (2 and 1, set
                // above), as the CMD_SET_SWD_SPEED and CMD_SET_VOLTAGE checks confirm. Bytes 2 and
                // 3 hold the check pair, 0x55 0xaa only when _needCheck is set.
                plain[0] = 2;
                plain[1] = 1;
                plain[2] = plain[3] = 0;
                if ((bool)runner.Field("_needCheck"))
                {
                    plain[2] = 0x55;
                    plain[3] = 0xaa;
                }
                // The fields hold boxed ints, so each is unboxed as int before narrowing to
                // ushort. They are written in BitConverter's byte order into bytes 6-7, 8-9 and
                // 10-11.
                BitConverter.GetBytes((ushort)(int)runner.Field("_manufactureSelect")).CopyTo(plain, 6);
                BitConverter.GetBytes((ushort)(int)runner.Field("_icSeriesSelect")).CopyTo(plain, 8);
                BitConverter.GetBytes((ushort)(int)runner.Field("_IcModelSelect")).CopyTo(plain, 10);
                plain[12] = (byte)(int)runner.Field("_eraseTypeSelect");
                // Bytes 29 and 30 carry the 0x5a 0xa5 marker; every byte not set stays 0xff.
                plain[29] = 0x5a;
                plain[30] = 0xa5;
                // activation_data_encryption: 密钥 "12345678" 各位数字两两相加
                byte[] key = { 3 + 6, 2 + 7, 1 + 8, 4 + 5, 2 + 5, 4 + 1, 3 + 7 };
                // Locking adds key[i % 7] to each byte with byte wraparound. Byte 0 becomes 2 + 9
                // = 11; byte 13 (13 % 7 = 6) becomes 0xff + 10 = 0x109, kept as 0x09.
                byte[] locked = plain.Select((b, i) => (byte)(b + key[i % 7])).ToArray();

                // Kinds 0 to 3 expect: plain .dpd; plain .dpe with 0x5a 0xa5 at bytes 30-31 (byte
                // 29 keeps 0x5a); locked .dpe with 0x3c 0xc3 at bytes 30-31; locked .dpd
                // unchanged. modes gives the CMD_SET_REMOTE_FILE byte the box should receive for
                // each kind.
                byte[][] expected = { plain, (byte[])plain.Clone(), (byte[])locked.Clone(), locked };
                expected[1][30] = 0x5a;
                expected[1][31] = 0xa5;
                expected[2][30] = 0x3c;
                expected[2][31] = 0xc3;
                string[] names = { "Edit.dpd", "Edit.dpe", "Edit.dpe", "Edit.dpd" };
                byte[] modes = { 4, 2, 1, 3 };
                EmulatedProgrammer box = EmulatedProgrammer.Instance;
                for (int kind = 0; kind < 4; kind++)
                {
                    form.REMOTE_PASSTYPE = kind;
                    string file;
                    Assert.Equal(0, form.generateRemoteFile(out file));
                    Assert.Equal(Path.Combine(dir, names[kind]), file);
                    Assert.Equal(expected[kind], File.ReadAllBytes(file));

                    box.Parameters.Clear();
                    // Loading the file back with the right key returns 0x41. The box then receives
                    // the decoded block: every kind yields the same plain values, and only the
                    // mode differs.
                    Assert.Equal(0x41, runner.Call("remoteFileHander", file, "12345678", null));
                    Assert.Equal(new[] { modes[kind] }, box.Parameters[CMD.CMD_SET_REMOTE_FILE]);
                    Assert.Equal(new[] { plain[0] }, box.Parameters[CMD.CMD_SET_SWD_SPEED]);
                    Assert.Equal(new[] { plain[1] }, box.Parameters[CMD.CMD_SET_VOLTAGE]);
                    Assert.Equal(new[] { plain[2], plain[3] }, box.Parameters[CMD.CMD_SET_NEED_CHECK]);
                    // Only the first six bytes of the IC information command are compared, the
                    // three ushorts of bytes 6 to 11.
                    Assert.Equal(plain.Skip(6).Take(6), box.Parameters[CMD.CMD_SET_IC_INFORMATION].Take(6));
                    Assert.Equal(new[] { plain[12] }, box.Parameters[CMD.CMD_SET_FLASH_ERASE_METHOD]);
                }

                // 错误密钥: 0x5a 标记不符, 设备参数不变
                box.Parameters.Clear();
                // The last Edit.dpd written is the locked kind 3 file, so the wrong key undoes the
                // wrong additions; the call returns 0 and no SWD speed is sent.
                Assert.Equal(0, runner.Call("remoteFileHander", Path.Combine(dir, "Edit.dpd"), "00000000", null));
                Assert.False(box.Parameters.ContainsKey(CMD.CMD_SET_SWD_SPEED));

                // 两个文件(bin 与 s19 的映像 01 02 03 04): 数据依次接在参数块与地址表(0xc0 + 2 * 16)之后
                string bin = Path.Combine(dir, "a.bin");
                File.WriteAllBytes(bin, new byte[] { 1, 2, 3 });
                string s19 = Path.Combine(dir, "b.s19");
                File.WriteAllLines(s19, new[] { "S1078000010203046E", "S9030000FC" });
                // addFiles takes one string[] argument, so it is wrapped in an object[] to keep
                // params from spreading the paths into separate arguments.
                runner.Call("addFiles", new object[] { new[] { bin, s19 } });
                form.REMOTE_PASSTYPE = 0;
                string two;
                Assert.Equal(0, form.generateRemoteFile(out two));
                // Skipping 0xe0 = 224 bytes leaves only file data, so the file's tail must be
                // exactly these seven bytes.
                Assert.Equal(new byte[] { 1, 2, 3, 1, 2, 3, 4 }, File.ReadAllBytes(two).Skip(0xe0));
            }
        }

        [Fact]
        public void ProgrammingPageShowsTheRemoteFileSectionAndItGenerates()
        {
            using (FormRunner runner = new FormRunner())
            {
                string dir = NewDir();
                Control panel = (Control)runner.Field("panelRemoteFile");
                // The panel sits inside a container on the ProPage tab, hence the check on its
                // grandparent.
                Assert.Same(runner.Control<TabPage>("ProPage"), panel.Parent.Parent);
                Assert.True(panel.Visible);
                ((TextBox)runner.Field("Edit_fileName")).Text = dir;
                ((Button)runner.Field("btn_GenerateRemote")).PerformClick();
                Assert.True(File.Exists(Path.Combine(dir, "Edit.dpd")));
            }
        }

        [Fact]
        public void AddRemoteSnShowsTheSnInTheList()
        {
            using (FormRunner runner = new FormRunner())
            {
                // The SN form is taken from the main form's remoteSNForm field after the click.
                runner.Control<Button>("btn_addRemote").PerformClick();
                Form snForm = (Form)runner.Field("remoteSNForm");
                snForm.Controls.Find("snTbx", true)[0].Text = "DLX1A2B-3C4D5E6F";
                ((Button)snForm.Controls.Find("addBtn", true)[0]).PerformClick();
                snForm.Close();
                runner.Control<Button>("btn_addRemote").PerformClick();

                // The list is read from the same object after closing and reopening, so the added
                // SN must survive that round trip.
                Assert.Equal(new object[] { "DLX1A2B-3C4D5E6F" }, ((ListBox)snForm.Controls.Find("snListBox", true)[0]).Items.Cast<object>());
                snForm.Dispose();
            }
        }
    }
}
