/*
 * Runs the update core as a separate process against a staged install folder, then checks the
 * files and the update.xml nodes. LayStaged resets the folder and writes, in the root and in sub/,
 * .pitidel and .pitinew copies beside an unmarked keep.dll. The arguments are version, files, logs
 * and a mode; per these checks, 1 promotes the .pitinew copies, 0 restores the .pitidel ones, and
 * 2 only rewrites update.xml.
 */
using System.IO;
using Xunit;

namespace SuiteTests
{
    /// <summary>caltelix_update_core_4.5.exe run as bribevio starts it.</summary>
    public class UpdateCoreTests
    {
        const string Exe = "caltelix_update_core_4.5.exe";

        /// <summary>
        /// Here x has both marked copies, y has only a new one and z has only an old one, covering
        /// each combination.
        /// </summary>
        static void LayStaged()
        {
            TestEnv.Reset();
            foreach (string dir in new[] { "", "sub/" })
            {
                TestEnv.Write(dir + "x.dll.pitidel", "old x");
                TestEnv.Write(dir + "x.dll.pitinew", "new x");
                TestEnv.Write(dir + "y.dll.pitinew", "new y");
                TestEnv.Write(dir + "z.dll.pitidel", "old z");
                TestEnv.Write(dir + "keep.dll", "keep");
            }
        }

        static void AssertNodes(string version, string files, string logs)
        {
            Assert.Equal(version, TestEnv.Node("info/version"));
            Assert.Equal(files, TestEnv.Node("info/files"));
            Assert.Equal(logs, TestEnv.Node("info/logs"));
        }

        [Fact]
        public void CommitRenamesNewFilesAndDeletesMarkedOnes()
        {
            LayStaged();
            // Without the add-in key there is no install folder: the update core exits cleanly and
            // touches nothing.
            TestEnv.WithoutAddinKey(() => Assert.Equal(0, TestEnv.Run(Exe, "2.0.1 x.dll#2, logs 1")));
            // The staged file in sub/ is still untouched, showing the run changed nothing when no
            // folder is registered.
            Assert.Equal("new x", TestEnv.Read("sub/x.dll.pitinew"));
            // The quoted files and logs must each reach the program as one argument, and the
            // escaped quotes must stay literal in the logs node.
            TestEnv.Run(Exe, "2.0.1 \"x.dll#2,y.dll#1,\" \"fixed the \\\"x\\\" bug\" 1");
            AssertNodes("2.0.1", "x.dll#2,y.dll#1,", "fixed the \"x\" bug");
            foreach (string dir in new[] { "", "sub/" })
            {
                Assert.Equal("new x", TestEnv.Read(dir + "x.dll"));
                Assert.Equal("new y", TestEnv.Read(dir + "y.dll"));
                Assert.Equal("keep", TestEnv.Read(dir + "keep.dll"));
                Assert.Null(TestEnv.Read(dir + "z.dll"));
                // No marked copy may remain in either folder.
                Assert.Empty(Directory.GetFiles(Path.Combine(TestEnv.InstallDir, dir), "*.piti*"));
            }
        }

        [Fact]
        public void RollBackRestoresMarkedFilesAndDropsNewOnes()
        {
            LayStaged();
            // After rollback, x and z hold their old content, and y, which had only a new copy, is
            // gone.
            TestEnv.Run(Exe, "1.0.0 a.dll#1, \"roll back\" 0");
            AssertNodes("1.0.0", "a.dll#1,", "roll back");
            foreach (string dir in new[] { "", "sub/" })
            {
                Assert.Equal("old x", TestEnv.Read(dir + "x.dll"));
                Assert.Equal("old z", TestEnv.Read(dir + "z.dll"));
                Assert.Null(TestEnv.Read(dir + "y.dll"));
                Assert.Empty(Directory.GetFiles(Path.Combine(TestEnv.InstallDir, dir), "*.piti*"));
            }
        }

        [Fact]
        public void OtherModeOnlyRewritesUpdateXml()
        {
            LayStaged();
            TestEnv.Run(Exe, "3.0 b.dll#3, logs 2");
            AssertNodes("3.0", "b.dll#3,", "logs");
            // The five staged and kept files in sub/ are all still there, so mode 2 touched no
            // files.
            Assert.Equal(5, Directory.GetFiles(Path.Combine(TestEnv.InstallDir, "sub")).Length);
            Assert.Equal("old x", TestEnv.Read("x.dll.pitidel"));
        }
    }
}
