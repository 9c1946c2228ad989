/*
 * Holds the add-in's settings: its PowerPoint add-in registry path, update server URLs, XPath
 * names for the local update XML, UDP checker settings, and file paths built from the install
 * folder that RegistryUtil reads from the registry.
 */
using System;

namespace picom.common 
{
    public static class Init
    {
        
        public const Boolean DEV_MODE = false;
        private const String ADDIN_NAME = "caltelix";
        private const String ADDIN_COMPANY = "privavikInc";
        public const String LMPATH = "Software\\Microsoft\\Office\\PowerPoint\\Addins\\privavikInc.caltelix";
        
        public const String REGEDRY_DIR_KEY = "Dir";

        public const String SERVER = "https://addin-server.example";
        public const String UPDATE_URL = "https://addin-server.example/addin/ppt/getLatest";
        public const String UPDATE_STATUS_URL = "https://addin-server.example/addin/ppt/update_status";
        public const String UPDATE_FILE_URL = "https://addin-server.example/download";
        public const char UPDATE_SPILT = '#';
        public const String UPDATE_NODE_ROOT = "info";
        public const String UPDATE_NODE_VERSON = "info/version";
        public const String UPDATE_NODE_FILES = "info/files";
        public const String UPDATE_NODE_LOGS = "info/logs";


        public const Int32 UDP_CLIENT_PORT = 26524;
        public const String UDP_NAME = "caltelix_update_checker";
        public const String UDP_SERVER = "234.31.78.99";
        public const Int32 UDP_SERVER_PORT = 26523;

        /// <summary>
        /// Set once, on the first use of Init; if no string Dir value is found this is null, and
        /// null concatenates as empty, so RESOURCE becomes just \sources.
        /// </summary>
        public static String INSTALLPATH = util.RegistryUtil.getInstallPath();
        public static String RESOURCE = INSTALLPATH + "\\sources";
        
        public static String FILEDOWNLOADPATH = INSTALLPATH + "\\files";
        public static String PPTDOWNLOADPATH = INSTALLPATH + "\\ppts";
        /// <summary>
        /// Static initializers run in textual order, so LOGDIR must stay above LOGPATH, STATUSPATH
        /// and CALTELIX_CODE, or they would read it as null.
        /// </summary>
        public static String LOGDIR = INSTALLPATH + "\\settings";
        public static String LOGPATH = LOGDIR + "\\log.txt";
        public static String STATUSPATH = LOGDIR + "\\status.txt";
        public static String CALTELIX_CODE = LOGDIR + "\\code.txt";

        public static String UPDATE_FILE = INSTALLPATH + "\\update.xml";

        /// <summary>
        /// Read and cleared by Picom.UpdateStart; while it is true, the next update error dialog is
        /// allowed to appear.
        /// </summary>
        public static Boolean UPDATE_STATE = true;

        public static String FONT_INSTLLER_EXEC = INSTALLPATH + "\\font_installer.exe";
        public static String UDP_EXEC = INSTALLPATH + "\\caltelix_update_checker.exe";
        public static String WINFORM_EXEC = INSTALLPATH + "\\bribevio.exe";
        public static String UPDATE_EXEC = INSTALLPATH + "\\caltelix_update_core.exe";

      



    }
}
