/*
 * Holds the shared settings: the registry key and value that locate the install folder, XPath
 * paths into the update XML, and the names of processes stopped before files change. INSTALLPATH
 * is read from the registry once, on the class's first use.
 */
using System.Windows.Forms;
using caltelix_update_core.util;

namespace caltelix_update_core.common
{
    public static class Init
    {
        // 注册表 plugin name
        private const string ADDIN_NAME = "caltelix";

        // 注册表 company
        private const string ADDIN_COMPANY = "privavikInc";

        //获取注册表目录
        public const string LMPATH = @"Software\Microsoft\Office\PowerPoint\Addins\privavikInc.caltelix";
        public const string REGEDRY_DIR_KEY = "Dir";

        public const string UPDATE_NODE_ROOT = "info";
        public const string UPDATE_NODE_VERSON = "info/version";
        public const string UPDATE_NODE_FILES = "info/files";
        public const string UPDATE_NODE_LOGS = "info/logs";

        //更新进程与主程序进程名
        public const string UDP_NAME = "caltelix_update_checker";
        public const string WIN_NAME = "bribevio";

        public static string INSTALLPATH = RegistryUtil.getInstallPath();
        /// <summary>
        /// Static fields initialize in textual order, so this must stay below INSTALLPATH to see
        /// its value.
        /// </summary>
        public static string UPDATE_FILE = INSTALLPATH + @"\update.xml";
    }
}
