using System;
using System.Diagnostics;
using picom.common;

namespace picom.util
{
    /// <summary>
    /// Checks for, stops and starts helper processes by name.
    /// </summary>
    public class ProgressUtil
    {
        /// <summary>
        /// Takes the process name without the .exe suffix.
        /// </summary>
        public bool isRun(string exeName)
        {
            Process[] pro = Process.GetProcessesByName(exeName);
            if (pro.Length < 1)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 关闭进程
        /// </summary>
        /// <param name="exeName">要关闭的进程（不带.exe）名字</param>
        public void kill(string exeName)
        {
            Process[] pro = Process.GetProcessesByName(exeName);
            if (pro.Length < 1)
                return;
            // Only the first matching process is stopped; other instances keep running.
            pro[0].Kill();
        }
        /// <summary>
        /// Starts bribevio.exe from the install folder with the given command line.
        /// </summary>
        public void startWin(String argument)
        {
            Process pp = new Process();
            pp.StartInfo.FileName = Init.WINFORM_EXEC;
            pp.StartInfo.Arguments = argument;
            pp.Start();
            // An exited process cannot be killed; its handle is released instead.
            if (pp.HasExited)
                pp.Close();
        }

    }
}
