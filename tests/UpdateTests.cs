/*
 * Tests the online software update and the box firmware update through the main window. Serve
 * starts a local HTTP server that answers every request, and the form contacts it at startup
 * through SoftwareURLStr. Each test therefore picks the served version before creating FormRunner,
 * and with no server the check fails. The firmware tests reset the emulated box and compare its
 * files and reported version against GbDll.OfflineFW.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VelsaBex.Tests
{
    /// <summary>
    /// Software update check against a server on 127.0.0.1 (SoftwareURLStr of tests/App.config), box firmware update.
    /// </summary>
    public class UpdateTests
    {
        /// <summary>
        /// 5000 bytes in a repeating pattern (i * 13 truncated to a byte), so the downloaded
        /// installer can be compared byte for byte.
        /// </summary>
        private static readonly byte[] Installer = Enumerable.Range(0, 5000).Select(i => (byte)(i * 13)).ToArray();

        /// <summary>Serves SoftwareVersionInfo.xml with the given version and two notes, and the installer</summary>
        private static HttpListener Serve(string version)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(ConfigurationManager.AppSettings["SoftwareURLStr"]);
            listener.Start();
            // The loop answers requests until disposing the listener stops it; GetContext then
            // throws HttpListenerException and the thread ends. As a background thread it does not
            // keep the test process alive.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext c = listener.GetContext();
                        // Paths ending in .xml get the version document with DownCounts 3; any
                        // other path gets the installer bytes.
                        byte[] body = !c.Request.Url.AbsolutePath.EndsWith(".xml") ? Installer : Encoding.UTF8.GetBytes(
                            "<CSoftwareUpdateInfo><DownFileName>DalraNixSetup.exe</DownFileName><DownCounts>3</DownCounts><VersionInfo>" + version +
                            "</VersionInfo><UpdateInfo><Version>" + version + "</Version><Count>2</Count>" +
                            "<Infos><![CDATA[<item>Faster upload.</item><item>New chips.</item>]]></Infos></UpdateInfo></CSoftwareUpdateInfo>");
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                }
                catch (HttpListenerException)
                {
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static string Log(FormRunner runner)
        {
            return ((RichTextBox)runner.Field("downLogTbx")).Text;
        }

        [Fact]
        public void NewerVersionShowsTheNotesAndOkDownloadsTheInstaller()
        {
            // The static DevType is set before the window is created, since the update check runs
            // during startup, as the first assertion shows.
            MainForm.DevType = (int)Downloader.DevType.Mini_Hid;
            string installer = Path.Combine(Application.StartupPath, "DalraNixSetup.exe");
            File.Delete(installer);
            using (Serve("9.9.9.9"))
            using (FormRunner runner = new FormRunner())
            {
                // FormRunner's timer closed the startup prompt without answering it, so the
                // installer was not downloaded.
                Assert.Contains(runner.Messages, m => m.StartsWith("在线更新提示"));
                Assert.False(File.Exists(installer));
                // 这次按 OK, 在更新记录窗口按 Update
                string notes = null;
                // A control named button1 is pressed if present, otherwise a button labelled OK.
                // The prompt's notes are read before pressing.
                runner.Answer = f =>
                {
                    if (f is SoftWareUpdatePrompt)
                    {
                        notes = f.Controls.Find("textBox1", true)[0].Text;
                    }
                    ((Button)f.Controls.Find("button1", true).Concat(f.Controls.OfType<Button>().Where(b => b.Text == "OK")).First()).PerformClick();
                    return true;
                };
                runner.Form.CheckSoftwareUpdate();
                runner.Answer = null;
                Assert.Contains("Faster upload", notes);
                Assert.Contains("New chips", notes);
                Assert.Equal(Installer, File.ReadAllBytes(installer));
                // The local version file's count rose from the served 3 to 4 after the download.
                Assert.Contains("<DownCounts>4</DownCounts>", File.ReadAllText(Path.Combine(Application.StartupPath, "SoftwareVersionInfo.xml")));
            }
        }

        [Fact]
        public void SameVersionLogsTheLatest()
        {
            MainForm.DevType = (int)Downloader.DevType.Mini_Hid;
            // Serving the assembly's own version means the check finds nothing newer.
            using (Serve(typeof(MainForm).Assembly.GetName().Version.ToString()))
            using (FormRunner runner = new FormRunner())
            {
                Assert.Contains("当前是最新版本", Log(runner));
                Assert.DoesNotContain(runner.Messages, m => m.StartsWith("在线更新提示"));
            }
        }

        [Fact]
        public void UnreachableServerIsLoggedAndTheWindowWorksOn()
        {
            MainForm.DevType = (int)Downloader.DevType.Mini_Hid;
            // No Serve here, so nothing listens at the configured URL.
            using (FormRunner runner = new FormRunner())
            {
                Assert.Contains("获取软件在线更新服务器 软件工具版本信息 失败", Log(runner));
                runner.Control<Button>("btn_ClearLog").PerformClick();
                Assert.Equal("", Log(runner));
            }
        }

        [Fact]
        public void FirmwareButtonSendsTheOfflineFirmwareAndTheBoxReportsTheNewVersion()
        {
            // Resetting the emulator state and removing the Device folder means the version files
            // checked below are written afresh on connecting.
            File.Delete(EmulatedProgrammer.StatePath);
            typeof(EmulatedProgrammer).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            string device = Path.Combine(Application.StartupPath, "Device");
            if (Directory.Exists(device))
            {
                Directory.Delete(device, true);
            }
            using (FormRunner runner = new FormRunner())
            {
                runner.Control<Button>("openDeviceBtn").PerformClick();
                ComboBox deviceLists = runner.Control<ComboBox>("deviceLists");
                Assert.Equal(new[] { "0.1.0.1", "0.1.0.2" }, deviceLists.Items.Cast<string>());
                deviceLists.SelectedIndex = deviceLists.FindString("0.1.0.1");
                // The Old_ file starts with 0x01000100 as BitConverter reads it, while the plain
                // 0.1.0.1.bin holds exactly the offline firmware.
                Assert.Equal(0x01000100u, BitConverter.ToUInt32(File.ReadAllBytes(Path.Combine(device, "Old_0.1.0.1.bin")), 0));
                Assert.Equal(GbDll.OfflineFW, File.ReadAllBytes(Path.Combine(device, "0.1.0.1.bin")));

                runner.Control<Button>("btn_FrimeUpdate").PerformClick();
                FirmwareUpdateForm form = (FirmwareUpdateForm)runner.Field("firmwareUpdateForm");
                Assert.True(form.Visible);
                form.Dispose();
                // After the update the box reports firmware version 0x01000200.
                Assert.Equal(0x01000200u, ((ManageProtocal)runner.Field("manageProtocal")).devStatus.FirewareVersion);
                Assert.Contains("下载器固件升级成功", Log(runner));
            }
        }

        [Fact]
        public void FailingOfflineFirmwareCheckShowsTheError()
        {
            // XOR with 0xFF flips byte 10 of the shared static image. Repeating it in finally
            // restores the byte, so later tests see the original firmware.
            GbDll.OfflineFW[10] ^= 0xFF;
            try
            {
                using (FormRunner runner = new FormRunner())
                {
                    runner.Control<Button>("btn_FrimeUpdate").PerformClick();
                    Assert.Contains(runner.Messages, m => m.StartsWith("错误"));
                    // The failed check stops the firmware window from being shown.
                    Assert.False(((FirmwareUpdateForm)runner.Field("firmwareUpdateForm")).Visible);
                }
            }
            finally
            {
                GbDll.OfflineFW[10] ^= 0xFF;
            }
        }
    }
}
