/*
 * Loads the emulated box through the main window's private send methods with a chip choice, each
 * parameter and two uploaded files. It then checks that the read-device window lists them and that
 * its save button copies the chip choice into the main window. The window's contents are captured
 * in its Shown handler, which then presses the save button. By the time the read click returns the
 * window is closed, and the assertions run on what was captured.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace VelsaBex.Tests
{
    public class DeviceViewTests
    {
        [Fact]
        public void ReadDeviceListsTheStoredFilesAndParametersAndSavesThemToTheMainWindow()
        {
            DeviceTests.ResetBox();
            using (FormRunner runner = new FormRunner())
            {
                Button read = runner.Control<Button>("readDeviceInfo");
                DeviceFileViewForm view = (DeviceFileViewForm)runner.Field("deviceConfigForm");
                // Reads an instance field of the view by name, public or not, because its controls
                // are reached only through those fields.
                Func<string, Control> viewControl = name => (Control)typeof(DeviceFileViewForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(view);

                //未连接: 日志给出 MAIN_DEVICE_NOTCONNECT, 窗口不打开
                read.PerformClick();
                // Reading before connecting only logs the not-connected text and leaves the view
                // hidden.
                Assert.EndsWith("下载器未连接", runner.Control<RichTextBox>("downLogTbx").Text.TrimEnd());
                Assert.False(view.Visible);

                //下载器中: 芯片 STM8S003F3, 选项, 两个文件
                DeviceTests.Connect(runner);
                // Every parameter write goes through sendSetCommand and must answer 0x41.
                Action<byte, byte[]> set = (cmd, p) => Assert.Equal(0x41, runner.Call("sendSetCommand", cmd, p));
                set(CMD.CMD_SET_IC_INFORMATION, new byte[] { 1, 0, 3, 0, 0, 0, 0, 0, 3, 1 });
                set(CMD.CMD_SET_FLASH_ERASE_METHOD, new byte[] { 2 });
                set(CMD.CMD_SET_SWD_SPEED, new byte[] { 3 });
                set(CMD.CMD_SET_VOLTAGE, new byte[] { 4 });
                set(CMD.CMD_SET_NEED_CHECK, new byte[] { 0xAA, 0x55 });
                set(CMD.CMD_SET_PROGRAM_TIMES, new byte[] { 1, 100, 0, 0, 0, 7, 0, 0, 0 });
                set(CMD.CMD_SET_ROLLING_CODE, new byte[] { 1, 0x00, 0x40, 0, 0, 0x48, 1, 0, 0, 0, 0x10, 0, 0, 0, 0, 0x12, 0, 0, 0 });
                set(CMD.CMD_SET_CONFIG_NOTE, new byte[] { 2, (byte)'A', (byte)'B' });
                set(CMD.CMD_SET_OPTION_BYTE, new byte[] { 1, 1, 0x00, 0x48, 0xAA });
                // The second file name has non-ASCII characters and is sent as UTF-8 bytes.
                foreach (var file in new[] { Tuple.Create(0x08000000UL, "app.bin"), Tuple.Create(0x08004000UL, "数据.hex") })
                {
                    // For each file the sequence is: the start address (with 5000 as the last
                    // argument), the name, one 256-byte package of 0x5A, then its sum, 256 × 0x5A
                    // = 0x5A00 = 23040.
                    Assert.Equal(0x41, runner.Call("sendCommand_CMD_SET_TRANSFER_DATA_ADDRESS", file.Item1, 5000));
                    set(CMD.CMD_SET_FIRMWARE_NAME, Encoding.UTF8.GetBytes(file.Item2));
                    Assert.Equal(0x41, runner.Call("sendSetCommandDataPackageByDeviceProtocal", CMD.CMD_UPLOAD_FIRMWARE_DATA, Enumerable.Repeat((byte)0x5A, 256).ToArray(), 5000));
                    Assert.Equal(0x41, runner.Call("sendSetCommandOnlyOneParameters", CMD.CMD_SET_CURRENT_TRANSMISSION_PACAKGE_FIRMWARE_SUMCHECK, 256U * 0x5A));
                }

                //读取设备: 窗口显示时记下内容, 再按"保存到界面"
                string[][] files = null;
                string[] shown = null;
                view.Shown += (s, e) =>
                {
                    // Each list row becomes the texts of all its subitems. Column 0 is the row
                    // number, then the name and the address.
                    files = ((ListView)viewControl("deviceFileListView")).Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray()).ToArray();
                    DataGridViewRow option = ((DataGridView)viewControl("dv_Data")).Rows[0];
                    // Collects the named controls' texts in this order, then the check box state
                    // and the first option row as address=value.
                    shown = new[] { "ManufacturerCbx", "icSeriesCbx", "cmb_IcModel", "eraseTypeCbx", "cmb_SwdSpeed", "cmb_VoltageLevel", "ProgrameTimesTbx",
                        "ProgrameTimesAlreadyTbx", "RollingByteLenTbx", "RollingStartAddrTbx", "UidCurrentValTbx", "txb_ConfigNote" }.Select(n => viewControl(n).Text)
                        .Concat(new[] { ((CheckBox)viewControl("NeedCheckCbx")).Checked + "", option.Cells[0].Value + "=" + option.Cells[1].Value }).ToArray();
                    ((Button)viewControl("SaveConfigToUIBtn")).PerformClick();
                };
                read.PerformClick();

                Assert.Equal(new[] { "1", "app.bin", "0x08000000" }, files[0].Take(3));
                Assert.Equal(new[] { "2", "数据.hex", "0x08004000" }, files[1].Take(3));
                // Only the date prefix of column 3 is checked, so the time of upload is not
                // compared.
                Assert.All(files, f => Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd "), f[3]));
                Assert.Equal(new[] { "STM8", "STM8S", "STM8S003F3", "28F擦除", "900K", "5.0V", "100", "7", "4", "4000", "12", "AB", "True", "0x4800=0xAA" }, shown);
                // Pressing save inside the Shown handler closed the view.
                Assert.False(view.Visible);
                //主界面选中的芯片为设备中的芯片
                Assert.Equal(new object[] { 1, 3, 0 }, new[] { "_manufactureSelect", "_icSeriesSelect", "_IcModelSelect" }.Select(runner.Field));
            }
        }
    }
}
