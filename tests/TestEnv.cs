using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SuiteTests
{
    /// <summary>
    /// One install folder for the whole run: the registry value Dir points at it before any part
    /// reads it, as the add-in's installer would.
    /// </summary>
    static class TestEnv
    {
        const string AddinKey = @"Software\Microsoft\Office\PowerPoint\Addins\privavikInc.caltelix";

        public static readonly string InstallDir = MakeInstallDir(Path.Combine(Path.GetTempPath(), "suite-install-" + Process.GetCurrentProcess().Id));

        static string MakeInstallDir(string dir)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(AddinKey))
                key.SetValue("Dir", dir);
            return dir;
        }

        /// <summary>Runs action while the add-in key is gone from the registry, then puts it back.</summary>
        public static void WithoutAddinKey(Action action)
        {
            Registry.CurrentUser.DeleteSubKeyTree(AddinKey);
            try
            {
                action();
            }
            finally
            {
                MakeInstallDir(InstallDir);
            }
        }

        /// <summary>Empties the install folder and lays the shipped update.xml in it.</summary>
        public static string Reset()
        {
            if (Directory.Exists(InstallDir)) Directory.Delete(InstallDir, true);
            Directory.CreateDirectory(InstallDir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.xml"), Path.Combine(InstallDir, "update.xml"));
            return InstallDir;
        }

        public static string Write(string relative, string text)
        {
            string path = Path.Combine(InstallDir, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        public static string Read(string relative)
        {
            string path = Path.Combine(InstallDir, relative);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public static string Node(string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(InstallDir, "update.xml"));
            return doc.SelectSingleNode(name).InnerText;
        }

        /// <summary>A window that CloseDialogs closed, with the texts its controls held.</summary>
        public class Closed
        {
            public Form Form;
            public List<string> Texts;
        }

        /// <summary>
        /// Runs show, closing every window it opens from a WinForms timer on this thread, and
        /// returns the windows closed, their texts read before they close.
        /// </summary>
        public static List<Closed> CloseDialogs(Action show)
        {
            List<Closed> closed = new List<Closed>();
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        closed.Add(new Closed { Form = form, Texts = Texts(form) });
                        form.Close();
                    }
                };
                timer.Start();
                show();
            }
            return closed;
        }

        /// <summary>The texts of a window's controls, at any depth.</summary>
        public static List<string> Texts(Control control)
        {
            List<string> texts = new List<string>();
            foreach (Control child in control.Controls)
            {
                texts.Add(child.Text);
                texts.AddRange(Texts(child));
            }
            return texts;
        }

        /// <summary>
        /// Runs a program of the suite from the test output folder, waits for it and gives its exit
        /// code.
        /// </summary>
        public static int Run(string exe, string arguments)
        {
            using (Process p = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe), arguments) { UseShellExecute = false }))
            {
                Assert.True(p.WaitForExit(60000), exe + " did not exit");
                return p.ExitCode;
            }
        }
    }
}
