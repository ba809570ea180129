/*
 * Exercises the main window against the emulated programmer: connecting and disconnecting, a
 * setting that is stored in the box rather than in the window, the debug-tab commands and their
 * answers, the not-connected path, and the identity message boxes. The other test classes also use
 * ResetBox and Connect. ResetBox runs first in each test here that needs a known box, and Connect
 * must come before any command that talks to it.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VelsaBex.Tests
{
    public class DeviceTests
    {
        /// <summary>A new, empty stand-in box</summary>
        public static void ResetBox()
        {
            // Both the saved state file and the cached static instance are cleared, since either
            // one alone could carry a box from an earlier test into this one. The field is
            // private, so it is reached by reflection.
            File.Delete(EmulatedProgrammer.StatePath);
            typeof(EmulatedProgrammer).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        public static void Connect(FormRunner runner)
        {
            // The device list is refreshed before the open button is clicked. The same button
            // disconnects when clicked again, as the first test shows.
            runner.Control<Button>("btn_Refresh").PerformClick();
            runner.Control<Button>("openDeviceBtn").PerformClick();
        }

        [Fact]
        public void ConnectLogsTheBoxAndShowsTheParametersItHolds()
        {
            ResetBox();
            using (FormRunner runner = new FormRunner())
            {
                Connect(runner);
                string log = runner.Control<RichTextBox>("downLogTbx").Text;
                Assert.Contains("HID Manufacturer - DalraNix (emulated)", log);
                Assert.Contains("OfflineDownLoader Mini", log);
                Assert.Contains("固件版本: 0.1.0.1", log);
                // Index 2 is pushed to the box through the private setFlashEraseMethod, which must
                // answer 0x41 like the other box calls in these tests.
                runner.Control<ComboBox>("eraseTypeCbx").SelectedIndex = 2;
                Assert.Equal(0x41, runner.Call("setFlashEraseMethod"));
                runner.Control<Button>("openDeviceBtn").PerformClick();
                Assert.Contains("下载器已断开", runner.Control<RichTextBox>("downLogTbx").Text);
            }
            // A second window starts without index 2 and shows it only after connecting, which
            // shows that the setting came back from the box and not from the window.
            using (FormRunner runner = new FormRunner())
            {
                Assert.NotEqual(2, runner.Control<ComboBox>("eraseTypeCbx").SelectedIndex);
                Connect(runner);
                Assert.Equal(2, runner.Control<ComboBox>("eraseTypeCbx").SelectedIndex);
            }
        }

        [Fact]
        public void DebugButtonsShowTheBoxAnswers()
        {
            ResetBox();
            using (FormRunner runner = new FormRunner())
            {
                Connect(runner);
                runner.Control<TabControl>("tabControlMain").SelectedIndex = 1;
                TextBox receive = runner.Control<TextBox>("txb_DebugReceive");
                // Cleared first so that the Contains checks below see only the answers from these
                // clicks.
                receive.Clear();
                runner.Control<Button>("button2").PerformClick();
                Assert.Contains(EmulatedProgrammer.SerialNumber, receive.Text);
                runner.Control<Button>("button3").PerformClick();
                Assert.Contains("CMD 0xB6 STATUS 0x41: 00 00", receive.Text);
                runner.Control<Button>("debug_GetData").PerformClick();
                Assert.Contains("CMD 0x4B", receive.Text);
            }
        }

        [Fact]
        public void CommandWithoutBoxEndsInTheNotConnectedMessage()
        {
            // There is no ResetBox or Connect here, so the command must fail before reaching a box
            // and leave the not-connected text in the log.
            using (FormRunner runner = new FormRunner())
            {
                runner.Control<TabControl>("tabControlMain").SelectedIndex = 1;
                runner.Control<Button>("button1").PerformClick();
                Assert.Contains("下载器未连接", runner.Control<RichTextBox>("downLogTbx").Text);
            }
        }

        [Fact]
        public void IdentityWindowsShowTheSerialNumbers()
        {
            ResetBox();
            using (FormRunner runner = new FormRunner())
            {
                Connect(runner);
                runner.Control<Button>("btn_test").PerformClick();
                // Message boxes are captured into runner.Messages. The hardware-info one must
                // carry both the controller serial and the box serial.
                Assert.Contains(runner.Messages, m => m.StartsWith("硬件信息") && m.Contains(DalraNixDll.ControllerSerialNumber) && m.Contains(EmulatedProgrammer.SerialNumber));
                runner.Control<Button>("DevRemotListButton").PerformClick();
                Assert.Contains(runner.Messages, m => m.StartsWith("选择设备SN号") && m.Contains(EmulatedProgrammer.SerialNumber));
                // Listing the remote devices must not switch the window into serial-edit mode.
                Assert.False(runner.Form.bEditSN);
            }
        }
    }
}
