/*
 * Exercises picom's dialogs, HTTP helpers, update.xml handling, registry-based paths and process
 * control. Every test starts from a reset install folder. Dialogs are closed through
 * TestEnv.CloseDialogs, which records their control texts so tests can assert on them.
 * Init.UPDATE_STATE is static, so tests that depend on it set it themselves rather than rely on
 * what an earlier test left.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using picom;
using picom.common;
using picom.util;
using Xunit;

namespace SuiteTests
{
    /// <summary>picom's dialogs and helpers.</summary>
    public class PicomTests
    {
        public PicomTests()
        {
            // xUnit builds a new instance for each test, so each test gets an emptied install
            // folder holding a fresh update.xml.
            TestEnv.Reset();
        }

        [Fact]
        public void StartShowsCodeAndMessageCentred()
        {
            // Assert.Single requires exactly one window to have opened.
            TestEnv.Closed error = Assert.Single(TestEnv.CloseDialogs(() => Picom.Start("1040008", "无效请求")));
            Assert.IsType<picom.view.Error>(error.Form);
            Assert.Equal(FormStartPosition.CenterScreen, error.Form.StartPosition);
            // The code may sit inside a longer label, so it is matched as a substring, while the
            // message must be a whole label text.
            Assert.Contains(error.Texts, t => t.Contains("1040008"));
            Assert.Contains("无效请求", error.Texts);
        }

        [Fact]
        public void FinishShowsContent()
        {
            TestEnv.Closed notice = Assert.Single(TestEnv.CloseDialogs(() => Picom.Finish("当前已经是最新版本")));
            Assert.IsType<picom.view.NewestForm>(notice.Form);
            Assert.Contains("当前已经是最新版本", notice.Texts);
        }

        [Fact]
        public void UpdateStartShowsOnlyTheFirstError()
        {
            // With the flag true, the first call shows its error and clears the flag, and the
            // second call then shows nothing.
            Init.UPDATE_STATE = true;
            List<TestEnv.Closed> shown = TestEnv.CloseDialogs(() =>
            {
                Picom.UpdateStart("1", "first");
                Picom.UpdateStart("2", "second");
            });
            Assert.Contains("first", Assert.Single(shown).Texts);
            Assert.False(Init.UPDATE_STATE);
        }

        [Fact]
        public void HttpGetReturnsBodyAndNullOnFailure()
        {
            Bitmap bitmap = new Bitmap(7, 5);
            MemoryStream png = new MemoryStream();
            bitmap.Save(png, ImageFormat.Png);
            using (LocalServer server = new LocalServer(new Dictionary<string, byte[]> {
                { "/text", Encoding.UTF8.GetBytes("{\"s\":1}") }, { "/pic", png.ToArray() } }))
            {
                Assert.Equal("{\"s\":1}", HttpUtil.Get(server.Url + "/text"));
                Assert.Equal(7, HttpUtil.GetPic(server.Url + "/pic").Width);
                // Set before the failing calls so their outcome does not depend on state left by
                // another test.
                Init.UPDATE_STATE = false;
                Assert.Null(HttpUtil.Get(server.Url + "/missing"));
                // A body that is not an image makes GetPic return null and open one dialog
                // carrying code 1050003.
                List<TestEnv.Closed> shown = TestEnv.CloseDialogs(() => Assert.Null(HttpUtil.GetPic(server.Url + "/text")));
                Assert.Contains(Assert.Single(shown).Texts, t => t.Contains("1050003"));
            }
        }

        [Fact]
        public void LocalTextIsJsonEvenWithQuotesAndBackslashes()
        {
            // The log text holds quotes, a backslash and a newline, all of which must be escaped
            // for GetLocalText to stay valid JSON.
            string logs = "修复 \"引号\" 与 C:\\path\n第二行";
            XmlHandler.UpdateNodes("2.1", "a.dll#1,", logs);
            Assert.Equal("2.1", XmlHandler.GetNodeText(Init.UPDATE_NODE_VERSON));
            Assert.Equal(logs, XmlHandler.GetNodeText(Init.UPDATE_NODE_LOGS));
            JObject local = JObject.Parse(XmlHandler.GetLocalText());
            Assert.Equal("2.1", (string)local["version"]);
            Assert.Equal("a.dll#1,", (string)local["files"]);
            Assert.Equal(logs, (string)local["logs"]);
        }

        [Fact]
        public void PathsComeFromRegistryDir()
        {
            Assert.Equal(TestEnv.InstallDir, Init.INSTALLPATH);
            Assert.Equal(TestEnv.InstallDir + "\\update.xml", Init.UPDATE_FILE);
            Assert.Equal(TestEnv.InstallDir + "\\bribevio.exe", Init.WINFORM_EXEC);
            // Without the add-in key the lookup gives no folder instead of throwing.
            RegistryUtil.installDir = null;
            TestEnv.WithoutAddinKey(() => Assert.Null(RegistryUtil.getInstallPath()));
            Assert.Equal(TestEnv.InstallDir, RegistryUtil.getInstallPath());
        }

        [Fact]
        public void StartWinRunsFromInstallFolderAndKillStopsIt()
        {
            // A native program under bribevio's name, since bribevio's own window needs WPF.
            File.Copy("/bin/sleep", Path.Combine(TestEnv.InstallDir, "bribevio.exe"));
            ProgressUtil util = new ProgressUtil();
            Assert.False(util.isRun("bribevio"));
            // With "30", the copied program stays up long enough to be seen running.
            util.startWin("30");
            Assert.True(util.isRun("bribevio"));
            util.kill("bribevio");
            // The process may not be gone the moment kill returns, so this polls for up to 50 ×
            // 100 ms = 5 s.
            for (int i = 0; i < 50 && util.isRun("bribevio"); i++) Thread.Sleep(100);
            Assert.False(util.isRun("bribevio"));
            // One that exits at once is often gone before startWin looks: that must not throw.
            File.Copy("/bin/true", Path.Combine(TestEnv.InstallDir, "bribevio.exe"), true);
            // Repeating 300 times makes it likely that the program exits before startWin looks at
            // least once.
            for (int i = 0; i < 300; i++) util.startWin("");
        }
    }
}
