/*
 * Finds, stops and starts processes by name for the updater. isRun also stores the processes it
 * finds in Share.PPT_PROCESS, where other code can read them. UpdateFinish launches the update
 * core from the install path with four quoted arguments: version, file list, logs, and "1" or "0".
 * Any failure is reported through Picom.Start rather than thrown.
 */
using bribevio.common;
using bribevio.model;
using System.Diagnostics;
using System.Text.RegularExpressions;
using picom;

namespace bribevio.util
{
   class ProgressUtil
    {
        /// <summary>
        /// 判断当前应用是否是exeName这个应用
        /// 根据当前进行的名称判断
        /// </summary>
        /// <param name="exeName"></param>
        /// <returns></returns>
        public bool isRun(string exeName)
        {
            // Stored even when empty. The name is matched without its ".exe" extension.
            Share.PPT_PROCESS = Process.GetProcessesByName(exeName);
            if (Share.PPT_PROCESS.Length < 1)
                return false;
            return true;
        }

        /// <summary>
        /// 执行操作文件
        /// </summary>
        public void UpdateFinish(UpdateModel updateModel,bool state)
        {
            try
            {
                string actionPath = picom.common.Init.INSTALLPATH + "\\caltelix_update_core_4.5.exe";
                Process p = new Process();
                p.StartInfo.FileName = actionPath;
                // Quoting keeps values with spaces as single arguments. A true state sends "1",
                // which the core treats as commit.
                p.StartInfo.Arguments = string.Format("{0} {1} {2} {3}", quoteArg(updateModel.version), quoteArg(updateModel.files), quoteArg(updateModel.logs), quoteArg(state?"1":"0"));
      
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Start does not wait, so the core keeps running after this method returns.
                p.Start();
                // An exited process cannot be killed; its handle is released instead.
                if (p.HasExited)
                {
                    p.Close();
                }
            }
            catch
            {
                Picom.Start("1040009", "更新操作文件失败");
            }
        }

        /// <summary>
        /// 将参数加上引号并转义其中的引号和结尾的反斜杠
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        static string quoteArg(string value)
        {
            if (value == null) return "\"\"";
            // Backslashes before a quote are doubled and the quote is escaped, so a\"b becomes
            // a\\\"b.
            string escaped = Regex.Replace(value, "(\\\\*)\"", "$1$1\\\"");
            // Trailing backslashes are doubled so they cannot escape the closing quote: C:\dir\
            // becomes "C:\dir\\".
            escaped = Regex.Replace(escaped, "(\\\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        /// <summary>
        /// 杀掉掉某个进程
        /// </summary>
        /// <param name="exeName"></param>
        public void kill(string exeName)
        {
            Process[] process = Process.GetProcessesByName(exeName);
            if (process.Length < 1) return;
            // Only the first matching process is killed, and it is not waited for.
            process[0].Kill();
        }
    }
}
