/*
 * Reads and writes an INI file through the kernel32 private-profile functions. Every call uses the
 * public static field file, which starts as Config.ini in the application base directory and can
 * be reassigned. The readers request at most 255 characters with an empty default and treat an
 * empty result as a missing key, so an entry that is present but empty also returns the caller's
 * default. The writers store plain text. Booleans are written as "True" or "False", which
 * GetBoolean compares without regard to case.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Avatar
{
    /// <summary>
    /// C#操作ini配置文件
    /// </summary>
    public abstract class IniHelper
    {
        #region DllImport

        //读写INI文件的API函数                                                        
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);//写入INI文件

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def,
                    StringBuilder retVal, int size, string filePath);//读出INI文件

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
                    string defVal, Byte[] retVal, int size, string filePath);

        #endregion

        #region 自动生成路径

        /// <summary>
        /// 自动生成路径
        /// </summary>
        private static void AutoCreatePath(string folderName)
        {
            // Creates the named folder under the base directory if it is missing. CreateDirectory
            // also creates any missing parent folders.
            string key = AppDomain.CurrentDomain.BaseDirectory + folderName;
            if (!System.IO.Directory.Exists(key))
                System.IO.Directory.CreateDirectory(key);
        }

        #endregion

        #region 读取值

        /// <summary>
        /// 读字符串
        /// </summary>
        public static string GetString(string section, string key, string defValue = "")
        {
            // The buffer holds 255 characters including the terminating null, so longer values
            // come back cut to 254 characters.
            StringBuilder sb = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", sb, 255, file);

            if (sb.ToString().Length > 0)
                return sb.ToString();
            return defValue;
        }

        /// <summary>
        /// 读布尔值
        /// </summary>
        public static bool GetBoolean(string section, string key, bool defValue = false)
        {
            StringBuilder sb = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", sb, 255, file);

            if (sb.ToString().Length == 0) return defValue;
            // Only "true" in some mix of case gives true. Any other text, such as "1" or "yes",
            // gives false.
            return sb.ToString().ToUpper() == "TRUE" ? true : false;
        }

        /// <summary>
        /// 读整数
        /// </summary>
        public static int GetInt(string section, string key, int defValue = -1)
        {
            StringBuilder sb = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", sb, 255, file);

            if (sb.ToString().Length > 0)
                return Convert.ToInt32(sb.ToString());
            return defValue;
        }

        /// <summary>
        /// 读浮点数
        /// </summary>
        public static float GetFloat(string section, string key, int defValue = -1)
        {
            StringBuilder sb = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", sb, 255, file);

            if (sb.ToString().Length > 0)
                return Convert.ToSingle(sb.ToString());
            return defValue;
        }

        #endregion

        #region 写入值

        /// <summary>
        /// 写入字符串
        /// </summary>
        public static void WriteString(string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, file);
        }

        /// <summary>
        /// 写入布尔值
        /// </summary>
        public static void WriteBoolean(string section, string key, bool value)
        {
            WritePrivateProfileString(section, key, value.ToString(), file);
        }

        /// <summary>
        /// 写入整数
        /// </summary>
        public static void WriteInt(string section, string key, int value)
        {
            WritePrivateProfileString(section, key, value.ToString(), file);
        }


        /// <summary>
        /// 清除所有Section
        /// </summary>
        public static void ClearAllSection()
        {
            // All-null arguments only flush the cached file, so the file is then emptied of its
            // sections.
            WriteString(null, null, null);
            // Once the cached file has been flushed, its whole content is replaced with empty
            // text. The file is created if it did not exist.
            System.IO.File.WriteAllText(file, "");
        }

        /// <summary>
        /// 清除某个Section
        /// </summary>
        /// <param name="section"></param>
        public static void ClearSection(string section)
        {
            // A null key deletes the whole section together with all its keys.
            WriteString(section, null, null);
        }

        /// <summary>
        /// 清除某个Section下的某个Key
        /// </summary>
        public static void DeleteKey(string section, string key)
        {
            // A null value deletes only this key and leaves the rest of the section in place.
            WriteString(section, key, null);
        }

        #endregion

        /// <summary>
        /// 指向指定的Ini文件
        /// </summary>
        public static string file = AppDomain.CurrentDomain.BaseDirectory + "Config.ini";
    }
}
