/*
 * Runs bribevio's update path against a test install folder. Each test starts from three old files
 * and a copy of the update core, and a local server answers the download host through a registered
 * WebRequest prefix. UpdateUtil.Start stages changes as .pitidel and .pitinew files, then
 * ProgressUtil.UpdateFinish hands them to the core to commit or roll back, which FinishAndWait
 * polls for. Further tests check getUniqueItems, that the update window's image paths open as
 * images, and that Advertise paints its image above its panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using bribevio.model;
using bribevio.util;
using bribevio.view;
using Xunit;

namespace SuiteTests
{
    /// <summary>bribevio's classes that do not need WPF.</summary>
    public class BribevioTests : IWebRequestCreate
    {
        const string LocalFiles = "/a.dll#1,/b.dll#1,/sub/c.dll#1,";
        // a.dll changed, b.dll stays, sub/c.dll was removed and d.dll is new.
        static readonly UpdateModel NewModel = new UpdateModel { version = "2.0", files = "/a.dll#2,/b.dll#1,/d.dll#1,", logs = "新版本" };
        /// <summary>
        /// Base URL of the current LocalServer; static because Create runs on the separate instance
        /// registered in the static constructor.
        /// </summary>
        static string downloads;

        static BribevioTests()
        {
            // The download host is fixed in FileUtil; its requests go to the local server.
            WebRequest.RegisterPrefix("https://downloads.example", new BribevioTests());
        }

        public WebRequest Create(Uri uri)
        {
            return WebRequest.Create(downloads + uri.AbsolutePath.Substring("/app".Length));
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a reset folder and
        /// with UPDATE_STATE true, even after a test set it false.
        /// </summary>
        public BribevioTests()
        {
            TestEnv.Reset();
            TestEnv.Write("a.dll", "old a");
            TestEnv.Write("b.dll", "old b");
            TestEnv.Write("sub/c.dll", "old c");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "caltelix_update_core_4.5.exe"),
                Path.Combine(TestEnv.InstallDir, "caltelix_update_core_4.5.exe"));
            picom.common.Init.UPDATE_STATE = true;
        }

        static bool StartUpdate(Dictionary<string, byte[]> served)
        {
            using (LocalServer server = new LocalServer(served))
            {
                downloads = server.Url;
                bool state = false;
                TestEnv.CloseDialogs(() => state = UpdateUtil.Start(NewModel.version, NewModel.files, NewModel.logs, LocalFiles));
                return state;
            }
        }

        static void FinishAndWait(UpdateModel model, bool state)
        {
            new ProgressUtil().UpdateFinish(model, state);
            // Polls every 100 ms for up to 300 rounds, about 30 seconds, until update.xml shows
            // the model's version and no .piti file remains. It returns quietly on timeout and
            // leaves failure to the asserts after it.
            for (int i = 0; i < 300 && (Version() != model.version
                || Directory.GetFiles(TestEnv.InstallDir, "*.piti*", SearchOption.AllDirectories).Length > 0); i++)
                Thread.Sleep(100);
        }

        /// <summary>The version in update.xml, or null while the update core is still writing it.</summary>
        static string Version()
        {
            try { return TestEnv.Node("info/version"); }
            catch (Exception e) when (e is XmlException || e is IOException) { return null; }
        }

        [Fact]
        public void UpdateMarksFilesAndTheUpdateCoreCommitsThem()
        {
            Assert.True(StartUpdate(new Dictionary<string, byte[]> {
                { "/a.dll", Encoding.UTF8.GetBytes("new a") }, { "/d.dll", Encoding.UTF8.GetBytes("new d") } }));
            // A changed file keeps its old bytes in .pitidel and gets new ones in .pitinew; a
            // removed file gets only .pitidel, a new one only .pitinew, an unchanged one neither.
            Assert.Equal("old a", TestEnv.Read("a.dll.pitidel"));
            Assert.Equal("new a", TestEnv.Read("a.dll.pitinew"));
            Assert.Equal("old c", TestEnv.Read("sub/c.dll.pitidel"));
            Assert.Equal("new d", TestEnv.Read("d.dll.pitinew"));
            Assert.Equal("old b", TestEnv.Read("b.dll"));
            Assert.Null(TestEnv.Read("b.dll.pitidel"));

            FinishAndWait(NewModel, true);
            Assert.Equal("2.0", TestEnv.Node("info/version"));
            Assert.Equal(NewModel.files, TestEnv.Node("info/files"));
            Assert.Equal("new a", TestEnv.Read("a.dll"));
            Assert.Equal("new d", TestEnv.Read("d.dll"));
            Assert.Equal("old b", TestEnv.Read("b.dll"));
            Assert.Null(TestEnv.Read("sub/c.dll"));
            Assert.Empty(Directory.GetFiles(TestEnv.InstallDir, "*.piti*", SearchOption.AllDirectories));

            // An update core that is gone before UpdateFinish looks at it is no failure.
            File.Copy("/bin/true", Path.Combine(TestEnv.InstallDir, "caltelix_update_core_4.5.exe"), true);
            Assert.Empty(TestEnv.CloseDialogs(() => { for (int i = 0; i < 300; i++) new ProgressUtil().UpdateFinish(NewModel, true); }));
        }

        [Fact]
        public void FailedDownloadGivesFalseAndTheUpdateCoreRollsBack()
        {
            // d.dll is not served, so its download fails and Start reports false.
            Assert.False(StartUpdate(new Dictionary<string, byte[]> { { "/a.dll", Encoding.UTF8.GetBytes("new a") } }));
            // After a failure the window hands on the installed model, which update.xml keeps.
            FinishAndWait(new UpdateModel { version = "1.0", files = LocalFiles, logs = "旧版本" }, false);
            // Rollback keeps the old list and old files in place and creates no d.dll.
            Assert.Equal(LocalFiles, TestEnv.Node("info/files"));
            Assert.Equal("old a", TestEnv.Read("a.dll"));
            Assert.Equal("old c", TestEnv.Read("sub/c.dll"));
            Assert.Null(TestEnv.Read("d.dll"));
            Assert.Empty(Directory.GetFiles(TestEnv.InstallDir, "*.piti*", SearchOption.AllDirectories));
        }

        [Fact]
        public void UniqueItemsDropEntriesInBothListsAndRejectEntriesWithoutHash()
        {
            Formatutil format = new Formatutil();
            // An entry occurring twice, here /b#1, is dropped. The empty first entry adds nothing,
            // and the remaining entries are joined, each followed by a comma.
            Assert.Equal("/a#1,/c#1,", format.getUniqueItems(new[] { "", "/a#1", "/b#1", "/b#1", "/c#1" }));
            Assert.Equal("/a#1,", format.getUniqueItems(new[] { "", "/a#1", "/b#1", "/b#1" }));
            picom.common.Init.UPDATE_STATE = false;
            // One entry without a # makes the whole result null.
            Assert.Null(format.getUniqueItems(new[] { "", "/a", "/b#1" }));
        }

        [Fact]
        public void UpdateWindowImagesOpenFromTheInstallFolder()
        {
            string sources = Directory.CreateDirectory(Path.Combine(TestEnv.InstallDir, "sources")).FullName;
            foreach (string png in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sources"), "*.png"))
                File.Copy(png, Path.Combine(sources, Path.GetFileName(png)));
            UpdateXamlModel model = new UpdateXamlModel();
            // Each path must open as a file and decode as an image; Image.FromStream throws
            // otherwise.
            foreach (string path in new[] { model.Logo, model.Update, model.UpdateActive, model.Daily, model.DailyActive,
                model.Back, model.BackActive, model.DailyBack, model.DailyBackActive })
                using (Stream stream = File.OpenRead(path))
                using (Image.FromStream(stream)) { }
        }

        static Color ScreenPixel(Form form, int x, int y)
        {
            // Copies the screen pixel at client point (x, y) into a 1 by 1 bitmap and reads it
            // back.
            using (Bitmap shot = new Bitmap(1, 1))
            {
                using (Graphics graphics = Graphics.FromImage(shot))
                    graphics.CopyFromScreen(form.PointToScreen(new Point(x, y)), Point.Empty, shot.Size);
                return shot.GetPixel(0, 0);
            }
        }

        [Fact]
        public void AdvertiseShowsTheImageAboveItsPanel()
        {
            Bitmap image = new Bitmap(300, 200);
            using (Graphics graphics = Graphics.FromImage(image))
                graphics.Clear(Color.Red);
            // Sized and placed as Program does.
            Advertise advert = new Advertise("http://127.0.0.1/", image)
            {
                Width = 300, Height = 200 + bribevio.common.Share.ADVERTISE_PANEL_HEIGHT, StartPosition = FormStartPosition.Manual
            };
            advert.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - advert.Width, Screen.PrimaryScreen.WorkingArea.Height - advert.Height);
            Color inImage = Color.Empty, inPanel = Color.Empty;
            // Sampled while closing, when the window is still on screen; Refresh repaints it first
            // so the pixels are current.
            advert.FormClosing += (s, e) =>
            {
                advert.Refresh();
                // (150, 100) is the centre of the 300 by 200 image; (10, 220) lies 20 pixels below
                // it, inside the panel whenever the panel is taller than 20.
                inImage = ScreenPixel(advert, 150, 100);
                inPanel = ScreenPixel(advert, 10, 220);
            };
            TestEnv.CloseDialogs(() => advert.ShowDialog());
            Assert.Equal(Color.Red.ToArgb(), inImage.ToArgb());
            Assert.NotEqual(Color.Red.ToArgb(), inPanel.ToArgb());
        }
    }
}
