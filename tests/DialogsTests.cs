/*
 * Opens the option-byte, rolling-code, UID-encryption and UID-range dialogs from their main-window
 * labels and acts inside each one while it is shown. It then checks what reached
 * ParameterConfigObject, the dialog's own fields and, for option bytes, OptionByte.ini. Start
 * fixes the window's chip selection before any dialog loads, so every dialog reads that chip's
 * settings. Open works through runner.Answer, a hook that receives the forms shown during the
 * click. The dialog's action is posted to its message loop, and any exception is carried out and
 * rethrown once the click returns. The packing test calls the option dialog's load and closing
 * handlers directly instead.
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
    /// <summary>
    /// The option-byte, rolling-code, UID encryption and UID range dialogs.
    /// </summary>
    public class DialogsTests
    {
        /// <summary>
        /// Clicks the main-window control; while its dialog is open, runs the action in it.
        /// Message boxes over the dialog are closed and their text recorded in runner.Messages.
        /// </summary>
        private static void Open(FormRunner runner, string control, string dialog, Action<Form> act)
        {
            // The dialog is the instance held in the main window's private field, so a reference
            // comparison tells it apart from message boxes shown over it.
            Form form = (Form)runner.Field(dialog);
            // Starts as an error and is cleared only when the action finishes. If the hook never
            // sees the dialog, Open throws this message.
            Exception failed = new Exception(dialog + " was not shown");
            runner.Answer = f =>
            {
                if (f != form)
                {
                    runner.Messages.Add(f.Text + ": " + FormRunner.MessageText(f));
                    f.Close();
                    return true;
                }
                // Posting with BeginInvoke makes the action run from the dialog's own message loop
                // once the dialog is up, not inside the hook call.
                form.BeginInvoke(new Action(() =>
                {
                    try { act(form); failed = null; }
                    catch (Exception ex) { failed = ex; }
                    // Closed here when the action did not close it itself, for example after a
                    // failed assert, so the dialog does not stay open.
                    if (form.Visible) form.Close();
                }));
                return true;
            };
            // Label has no PerformClick, so the protected OnClick is invoked by reflection to
            // raise its Click event.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(runner.Control<Label>(control), new object[] { EventArgs.Empty });
            // Removed so that forms shown later are not handled by this dialog's hook.
            runner.Answer = null;
            if (failed != null)
                throw failed;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too. A wrong name throws, because index 0 of an empty
            // result is read.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static FormRunner Start()
        {
            FormRunner runner = new FormRunner();
            /* STM8L151K4 of config.xml */
            foreach (var f in new[] { "_manufactureSelect", "_icSeriesSelect", "_IcModelSelect" }.Zip(new[] { 1, 2, 0 }, Tuple.Create))
            {
                // Writes 1, 2 and 0 into the three private selection fields, which picks the chip
                // named in the comment above.
                typeof(MainForm).GetField(f.Item1, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(runner.Form, f.Item2);
            }
            return runner;
        }

        [Fact]
        public void OptionBytesOkWritesTheConfigReadBackAtStartResetRestoresCancelLeavesAnotherChipShowsItsOwn()
        {
            string ini = Path.Combine(Application.StartupPath, "OptionByte.ini");
            // Deleted so the first window starts without saved option bytes.
            File.Delete(ini);
            using (FormRunner runner = Start())
            {
                Open(runner, "text_OPTbyte", "optionByteForm", f =>
                {
                    Assert.Equal("0x4808( 当前: 0x00 ) ", Find<DataGridView>(f, "dv_Data").Rows[3].Cells[0].Value);
                    Find<CheckBox>(f, "cb_ByteAddEnable").Checked = true;
                    Find<Button>(f, "btn_Ok").PerformClick();
                });
                // OK writes an Enable line, then one address=value line per option address, in
                // upper-case hex without a prefix.
                Assert.Equal(new[] { "Enable=1", "4800=00", "4802=00", "4803=00", "4808=00" }, File.ReadAllLines(ini));
                Open(runner, "text_OPTbyte", "optionByteForm", f =>
                {
                    // The enabled state is read back from the file on reopening. Unchecking it and
                    // then cancelling must leave ByteAddrEnagble at 1.
                    Assert.True(Find<CheckBox>(f, "cb_ByteAddEnable").Checked);
                    Find<CheckBox>(f, "cb_ByteAddEnable").Checked = false;
                    Find<Button>(f, "btn_Canle").PerformClick();
                });
                Assert.Equal(1, runner.Form.ParameterConfigObject.ByteAddrEnagble);
                /* 换芯片 STM8S003F3: 显示它的Option字节 */
                typeof(MainForm).GetField("_icSeriesSelect", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(runner.Form, 3);
                Open(runner, "text_OPTbyte", "optionByteForm", f =>
                {
                    Assert.StartsWith("0x4801", (string)Find<DataGridView>(f, "dv_Data").Rows[1].Cells[0].Value);
                    Find<Button>(f, "btn_Canle").PerformClick();
                });
            }
            // A saved 0xAA for 0x4800, written before the window starts, is expected in
            // ByteAddrList right after startup.
            File.WriteAllLines(ini, new[] { "Enable=1", "4800=AA", "4802=00", "4803=00", "4808=00" });
            using (FormRunner runner = Start())
            {
                ParameterConfigObject p = runner.Form.ParameterConfigObject;
                Assert.Equal(new uint[] { 0xAA, 0, 0, 0 }, p.ByteAddrList.Select(b => b.ByteValue));
                Open(runner, "text_OPTbyte", "optionByteForm", f =>
                {
                    Assert.Equal("0xAA", Find<DataGridView>(f, "dv_Data").Rows[0].Cells[1].Value);
                    // Reset puts 0x00 back in the grid, and OK then writes it to both the list and
                    // the file.
                    Find<Button>(f, "btn_Rest").PerformClick();
                    Assert.Equal("0x00", Find<DataGridView>(f, "dv_Data").Rows[0].Cells[1].Value);
                    Find<Button>(f, "btn_Ok").PerformClick();
                });
                Assert.Equal(0u, p.ByteAddrList[0].ByteValue);
                Assert.Equal("4800=00", File.ReadAllLines(ini)[1]);
            }
        }

        [Fact]
        public void OptionByteFormPacksTheChosenValueIntoItsBits()
        {
            using (FormRunner runner = Start())
            {
                ParameterConfigObject p = runner.Form.ParameterConfigObject;
                // The list is replaced with a single address, 0x4805 at 0xF1, and its descriptions
                // are reloaded before the two bit descriptions are appended.
                p.ByteAddrList.Clear();
                p.ByteAddrList.Add(new ByteAddrInfo(0x4805, 0xF1));
                p.ReadByteAddrDescribe();
                /* 整字节一行(行0), 之后 OPT3 位2 IWDG_HW 与位3 LSI_EN 各占多行: 取值行 1-2 与 4-5 */
                p.ByteAddrDescribe.Add(new ByteAddrDescribe { addrValue = 0, bit = 2, DescribeBit = 1, Describe = new List<string> { "IWDG sw", "IWDG hw" }, Value = new List<string> { "0", "1" } });
                p.ByteAddrDescribe.Add(new ByteAddrDescribe { addrValue = 0, bit = 3, DescribeBit = 1, Describe = new List<string> { "LSI off", "LSI on" }, Value = new List<string> { "0", "1" } });
                Form form = (Form)runner.Field("optionByteForm");
                Func<string, object[], object> call = (m, a) => form.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, a);
                // Given the same list as the default before the load handler runs.
                runner.Form.DefaultByteAddrList = p.ByteAddrList;
                // The load and closing handlers are called directly, so the form is never shown.
                call("OptionByteForm_Load", new object[] { form, EventArgs.Empty });
                DataGridView rows = Find<DataGridView>(form, "dv_Data");
                // Rows marked with this grey are the chosen values. 0xF1 = 1111 0001b has bits 2
                // and 3 clear, so rows 1 and 4, the '0' rows, start marked.
                System.Drawing.Color chosen = System.Drawing.Color.FromArgb(235, 235, 235);
                Assert.Equal(chosen, rows.Rows[1].Cells[1].Style.BackColor);
                Assert.Equal(chosen, rows.Rows[4].Cells[1].Style.BackColor);
                /* 改选中行的值: 按各描述的行查找, 不越界 */
                rows.CurrentCell = rows.Rows[1].Cells[1];
                // Editing the chosen cell's value must keep it marked, with the lookup by each
                // description's rows staying inside the grid.
                rows.Rows[1].Cells[1].Value = "00";
                Assert.Equal(chosen, rows.Rows[1].Cells[1].Style.BackColor);
                // The marks move from the '0' rows to rows 2 and 5, the '1' values of bits 2 and
                // 3.
                rows.Rows[1].Cells[1].Style.BackColor = rows.Rows[0].Cells[0].Style.BackColor;
                rows.Rows[2].Cells[1].Style.BackColor = chosen;
                rows.Rows[5].Cells[1].Style.BackColor = chosen;
                form.DialogResult = DialogResult.OK;
                // Closing with OK packs the marks: 0xF1 | 0x04 | 0x08 = 0xFD. That value is stored
                // in the list and written as the ini's second line, after Enable.
                call("OptionByteForm_FormClosing", new object[] { form, new FormClosingEventArgs(CloseReason.UserClosing, false) });
                Assert.Equal(0xFDu, p.ByteAddrList[0].ByteValue);
                Assert.Equal("4805=FD", File.ReadAllLines(Path.Combine(Application.StartupPath, "OptionByte.ini"))[1]);
            }
        }

        [Fact]
        public void RollingCodeIsSavedAndTooLongAddressOrStepIsRefused()
        {
            using (FormRunner runner = Start())
            {
                Open(runner, "label9", "rollingCodeForm", f =>
                {
                    Find<CheckBox>(f, "EnableRollingCodeCbx").Checked = true;
                    Find<ComboBox>(f, "RollingByteLenTbx").SelectedIndex = 1;
                    // Nine hex digits exceed four bytes and '1FF' exceeds one byte, and each gives
                    // a message box. The asserts below show that the first eight digits and the
                    // first two digits are kept, giving 0x12345678 and 0x1F.
                    Find<TextBox>(f, "RollingStartAddrTbx").Text = "123456789";
                    Find<TextBox>(f, "RollingStepValue").Text = "1FF";
                    Find<ComboBox>(f, "RollingModeCbx").SelectedIndex = 1;
                    Find<Button>(f, "saveBtn").PerformClick();
                });
                // Recorded entries are the title, ': ', then the text, so the leading ': ' comes
                // from a box with no title.
                Assert.Contains(": The parameter length of Rolling-Start-Addr exceeds the maximum 3(or 4) bytes!", runner.Messages);
                Assert.Contains(": The Rolling-Step-value exceeds the maximum one byte!", runner.Messages);
                ParameterConfigObject p = runner.Form.ParameterConfigObject;
                // The order is enabled, start address, byte length from index 1, step, then mode.
                Assert.Equal(new uint[] { 1, 0x12345678, 0x24, 0x1F, 1 }, new uint[] { p.RollingCodeEnabled, p.RollingCodeStartAddr, p.RollingCodeLen, p.RollingCodeStepVal, p.RollingCodeMode });
                RollingCodeForm rolling = (RollingCodeForm)runner.Field("rollingCodeForm");
                Assert.Equal(0x12345678u, rolling.rollCode);
                // Changed on the object directly, and the reopened dialog must show it, so the
                // dialog reads ParameterConfigObject each time it opens.
                p.RollingCodeStepVal = 0x2A;
                Open(runner, "label9", "rollingCodeForm", f =>
                {
                    Assert.Equal("12345678", Find<TextBox>(f, "RollingStartAddrTbx").Text);
                    Assert.Equal("2A", Find<TextBox>(f, "RollingStepValue").Text);
                    /* 不保存而关闭: 修改不生效 */
                    Find<TextBox>(f, "RollingStepValue").Text = "3B";
                    f.Close();
                });
                // Closing without saving leaves the step at 0x2A.
                Assert.Equal(0x2Au, p.RollingCodeStepVal);
            }
        }

        [Fact]
        public void UidEncryptionIsSavedAndNonHexKeyOrTooLongStartAddressIsRefused()
        {
            using (FormRunner runner = Start())
            {
                Open(runner, "text_UidEncryption", "uidEncryptionForm", f =>
                {
                    Find<CheckBox>(f, "EnableUIDEncryptionCbx").Checked = true;
                    Find<TextBox>(f, "ConstantByte0").Text = "AB";
                    /* 键入经窗体的16进制过滤: G 被拒, a 转为 A, 退格仍可用 */
                    TextBox c1 = Find<TextBox>(f, "ConstantByte1");
                    c1.Text = "";
                    foreach (char c in "G1a\b")
                    {
                        // WM_CHAR (0x0102) is sent through WndProc so that each key passes the
                        // box's key handling, which assigning Text would skip. The trace is: 'G'
                        // is refused and the text stays empty, '1' gives '1', 'a' is added as 'A'
                        // giving '1A', and backspace removes it, giving '1'.
                        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c1, new object[] { Message.Create(c1.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
                        Assert.Equal(c == 'a' ? "1A" : c == 'G' ? "" : "1", c1.Text);
                    }
                    Find<TextBox>(f, "UIDStartAddrTxb").Text = "123456789";
                    Find<Button>(f, "saveBtn").PerformClick();
                    // An address of nine hex digits is refused and the dialog stays open. 8000 is
                    // accepted next.
                    Assert.True(f.Visible);
                    Find<TextBox>(f, "UIDStartAddrTxb").Text = "8000";
                    Find<Button>(f, "saveBtn").PerformClick();
                });
                Assert.Contains("提示: 起始地址长度不能超过4字节", runner.Messages);
                UidEncryptionForm uid = (UidEncryptionForm)runner.Field("uidEncryptionForm");
                Assert.Equal(DialogResult.OK, uid.DialogResult);
                ParameterConfigObject p = runner.Form.ParameterConfigObject;
                // Enable is 1 at the first offset, and address 0x8000 appears as 00 80 at offsets
                // 4 and 5, low byte first.
                Assert.Equal(new byte[] { 1, 0, 0, 0, 0x00, 0x80, 0, 0 }, p.UIDConfig);
                // The '1' left in ConstantByte1 is stored as 0x01.
                Assert.Equal(new byte[] { 0xAB, 0x01 }, p.UidConstant.Take(2));
                Assert.Equal(0x8000u, uid.remosterAddr);
                Open(runner, "text_UidEncryption", "uidEncryptionForm", f =>
                {
                    Assert.Equal("8000", Find<TextBox>(f, "UIDStartAddrTxb").Text);
                    Assert.True(Find<CheckBox>(f, "EnableUIDEncryptionCbx").Checked);
                    Find<Button>(f, "saveBtn").PerformClick();
                });
                // Saving again without changes keeps the dialog enabled.
                Assert.Equal(1, uid.Enable);
            }
        }

        [Fact]
        public void UidRangeIsSavedAndShownAgain()
        {
            using (FormRunner runner = Start())
            {
                Open(runner, "text_UidRange", "uidRangeForm", f =>
                {
                    Find<CheckBox>(f, "uidRangeEnableCbx").Checked = true;
                    // Only the first start byte and the twelfth end byte are filled in.
                    Find<TextBox>(f, "uidStartByte0").Text = "12";
                    Find<TextBox>(f, "uidEndByte11").Text = "FF";
                    Find<Button>(f, "saveBtn").PerformClick();
                });
                ParameterConfigObject p = runner.Form.ParameterConfigObject;
                Assert.Equal(1, p.UidRangeEnable);
                Assert.Equal(0x12, p.UidRangeStart[0]);
                Assert.Equal(0xFF, p.UidRangeEnd[11]);
                Open(runner, "text_UidRange", "uidRangeForm", f =>
                {
                    // The saved end byte is shown again on reopening.
                    Assert.Equal("FF", Find<TextBox>(f, "uidEndByte11").Text);
                    f.Close();
                });
            }
        }

        [Fact]
        public void HexChecks()
        {
            // With 1 and 2 as the last arguments, empty text and two hex digits in either case
            // pass, while three digits or a non-hex letter fail. With 8 as the last argument,
            // eight digits pass.
            Assert.True(ControlUtils.checkHexNumberValue("", 1, 2));
            Assert.True(ControlUtils.checkHexNumberValue("1f", 1, 2));
            Assert.False(ControlUtils.checkHexNumberValue("1FF", 1, 2));
            Assert.False(ControlUtils.checkHexNumberValue("G", 1, 2));
            Assert.True(ControlUtils.checkHexNumberValue("12345678", 1, 8));
        }
    }
}
