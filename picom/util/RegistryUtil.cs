using Microsoft.Win32;
using System;

namespace picom.util
{
    /// <summary>
    /// Reads the add-in install folder from the registry and caches it for the life of the process.
    /// </summary>
    static class RegistryUtil
    {
        /// <summary>
        /// 获取当前插件的安装路径
        /// </summary>
        /// <returns></returns>
        /// 
        public static String installDir = null;


        /// <summary>
        /// Tries the current user's add-in key first and falls back to the machine-wide key.
        /// </summary>
        public static String getInstallPath()
        {
            RegistryKey reg = null;                                                         //定义 RegistryKey 变量
            // Once a value has been cached the registry is not read again.
            if (installDir == null)
            {
                try //进入Try语句块
                {
                    reg = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office\\PowerPoint\\Addins\\privavikInc.caltelix"); //打开加载项目录
                    if (reg == null)
                        reg = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Office\\PowerPoint\\Addins\\privavikInc.caltelix");
                }
                catch //如果无当前用户
                {
                    try
                    {
                        reg = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Office\\PowerPoint\\Addins\\privavikInc.caltelix");//安装加载项目录
                    }
                    catch (Exception e) //出错就提示
                    {
                        Picom.Start("1040005", e.Message);
                    }
                }
                // The Dir value is used only when it is stored as a plain string; a missing key or
                // value, or other kinds, leave the cache null.
                object dir = reg == null ? null : reg.GetValue("Dir");                      //获取注册表中的Dir键名值
                RegistryValueKind kind = dir == null ? RegistryValueKind.Unknown : reg.GetValueKind("Dir"); //获取Dir的注册表类型
                if (kind == RegistryValueKind.String)                                       //检查获取的是否为String类型
                {
                    installDir = dir.ToString();                                            //已获得我们想要的值
                }
                if (reg != null)
                    reg.Close();
            }

            return installDir;
        }
    }
}
