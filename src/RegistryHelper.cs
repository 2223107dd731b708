/*
 * Adds or removes this program's value under the current user's Run key, which Windows reads at
 * sign-in to start programs. The value name is AHelper.SOFTNAME and the data is the executable's
 * full path, so after moving the program Autorun has to be called again to store the new path.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// 注册表帮助类
    /// </summary>
    public class RegistryHelper
    {
        /// <summary>
        /// 开机启动项所在的注册表键
        /// </summary> 
        /// 位于:计算机\HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Run
        private const string RUN_KEY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// 设置程序开机启动项
        /// </summary>
        public static void Autorun()
        {
            string key = AHelper.SOFTNAME;
            string value = Application.ExecutablePath;

            RegistryKey rk = Registry.CurrentUser.OpenSubKey(RUN_KEY, true);
            if (rk == null)
            {
                rk = Registry.CurrentUser.CreateSubKey(RUN_KEY);
            }

            rk.SetValue(key, value);
            rk.Close();
        }

        /// <summary>
        /// 删除开机启动项
        /// </summary>
        public static void DelAutorun()
        {
            string key = AHelper.SOFTNAME;
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(RUN_KEY, true);
            if (rk != null)
            {
                // Passing false means a missing value is not treated as an error.
                rk.DeleteValue(key, false);
                rk.Close();
            }
        }
    }
}
