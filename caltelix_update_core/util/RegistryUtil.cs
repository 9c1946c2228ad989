/*
 * Finds the install folder from the add-in's registry key, trying the current user first and the
 * local machine second. A found path is cached in installDir, so later calls return it without
 * reading the registry. A null result is not cached, so each such call repeats the lookup.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using caltelix_update_core.common;
namespace caltelix_update_core.util
{
    static class RegistryUtil
    {
        public static String installDir = null;

        /// <summary>
        /// 读取注册表中顶层菜单信息installDir
        /// </summary>
        public static String getInstallPath()
        {
            RegistryKey regKey = null;
            if (installDir == null)
            {
                try
                {
                    //当前用户（仅自己有使用权限）
                    regKey = Registry.CurrentUser.OpenSubKey(Init.LMPATH, false);
                }
                catch
                {
                }
                // The machine-wide key is tried only when the user key is absent or could not be
                // opened.
                if (regKey == null)
                {
                    try
                    {
                        //本地计算机用户（所有拥有windows账户的人有使用权限）
                        regKey = Registry.LocalMachine.OpenSubKey(Init.LMPATH, false);
                    }
                    catch { }
                }
                // If neither key opens, regKey is still null at this point; a missing key or value
                // leaves installDir null.
                object value = regKey == null ? null : regKey.GetValue(Init.REGEDRY_DIR_KEY);
                // Only a plain string value is accepted; an expandable string or any other kind,
                // like a missing value, leaves installDir unchanged.
                RegistryValueKind kind = value == null ? RegistryValueKind.Unknown : regKey.GetValueKind(Init.REGEDRY_DIR_KEY);
                if (kind == RegistryValueKind.String)
                {
                    installDir = value.ToString();
                }
                if (regKey != null)
                    regKey.Close();
            }
            return installDir;
        }
    }
}
