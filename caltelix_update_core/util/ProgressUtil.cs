using System.Diagnostics;

namespace caltelix_update_core.util
{
    class ProgressUtil
    {
        /// <summary>
        /// 根据程序名杀死进程
        /// </summary>
        /// <param name="exeName">程序名</param>
        public void kill(string exeName)
        {   //根据进程名杀死进程
            // The name is matched without the ".exe" extension; every matching process is killed,
            // and each is waited for, so the files it held are free when this returns.
            Process[] ep = System.Diagnostics.Process.GetProcessesByName(exeName);
            if (ep.Length < 1) return;
            foreach (Process p in ep)
            {
                p.Kill();
                p.WaitForExit();
            }
        }
    }
}
