/*
 * Reads hardware identifiers through WMI, derives a machine code from them and checks a license
 * code against that machine code. It also stores the license through IniHelper and registration
 * records through DBHelper. GetMachine hashes the processor, baseboard and disk serials.
 * CheckInputLicense rebuilds the expected license from that machine code plus a fixed key, so a
 * license matches only the hardware that produced it. SaveInputLicense and GetSavedLicense share
 * one ini entry, which is encrypted when App.IsAuthLocalEncrypt is set, and CheckRegResult chains
 * the two. GetSystemInfo fills RegHistory's hardware fields, and AddRegHistory inserts them into
 * the table that AddRegHistoryTable creates.
 */
using System;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Data.Sqlite;

namespace Avatar
{
    /// <summary>
    /// 机器码、注册码及注册记录帮助类
    /// </summary>
    public class RegMachineHelper
    {
        #region 硬件信息

        /// <summary>
        /// 执行WMI查询，返回第一个对象的属性值，没有时返回空
        /// </summary>
        /// <param name="isLogError">查询出错时是否写入错误日志</param>
        public static string GetWMIProperty(string property, StringBuilder query, bool isLogError)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query.ToString()))
                using (ManagementObjectCollection collection = searcher.Get())
                {
                    // Only the first object counts because the loop returns on its first pass:
                    // with several disks or processors the rest are ignored, and an empty
                    // collection falls through to "". A null property value becomes "" through
                    // Convert.ToString.
                    foreach (ManagementBaseObject obj in collection)
                        return Convert.ToString(obj[property]).Trim();
                }
            }
            catch (Exception ex)
            {
                // Errors, such as an unknown class or property, are logged only when isLogError is
                // set; either way the method falls through to the empty result.
                if (isLogError) MB.ErrorLog("GetWMIProperty：" + ex.Message);
            }
            return "";
        }

        /// <summary>
        /// 读取 WMI 类的属性值
        /// </summary>
        private static string GetWMIProperty(string property, string className)
        {
            // Builds a WQL query over every instance of the class, e.g. " select * from
            // Win32_Processor ", and always logs failures.
            return GetWMIProperty(property, new StringBuilder(" select * from " + className + " "), true);
        }

        /// <summary>
        /// 获取电脑信息，写入 RegHistory
        /// </summary>
        public static void GetSystemInfo()
        {
            // Each value is "" when its WMI read fails, so a saved record can hold empty hardware
            // fields.
            RegHistory.SystemName = GetWMIProperty("Caption", "Win32_OperatingSystem");
            RegHistory.ComputerName = GetWMIProperty("Name", "Win32_ComputerSystem");
            RegHistory.BaseBoard = GetWMIProperty("SerialNumber", "Win32_BaseBoard");
            RegHistory.CPU = GetWMIProperty("ProcessorId", "Win32_Processor");
            RegHistory.HardDisk = GetWMIProperty("SerialNumber", "Win32_DiskDrive");
        }

        /// <summary>
        /// 获取唯一标识
        /// </summary>
        public static string GetUUID()
        {
            return GetWMIProperty("UUID", "Win32_ComputerSystemProduct");
        }

        #endregion

        #region 机器码与注册码

        /// <summary>
        /// 注册码规则中的本软件密钥
        /// </summary>
        private const string LICENSE_SALT = "Avatar-Sound-3.1";

        /// <summary>
        /// 机器码 XXXXXXXX-XXXXXXXX，由处理器、主板、硬盘编号算出
        /// </summary>
        public static string GetMachine()
        {
            // The three values are joined without separators, so a failed read (an empty value)
            // simply drops out of the hashed text.
            string hex = MD5Hex(GetWMIProperty("ProcessorId", "Win32_Processor")
                + GetWMIProperty("SerialNumber", "Win32_BaseBoard")
                + GetWMIProperty("SerialNumber", "Win32_DiskDrive"));
            // Keeps the first 16 of the 32 hex digits: a hash beginning 0123456789ABCDEF gives
            // "01234567-89ABCDEF".
            return hex.Substring(0, 8) + "-" + hex.Substring(8, 8);
        }

        /// <summary>
        /// 是否是本机的注册码 XXXX-XXXX-XXXX-XXXX
        /// </summary>
        public static bool CheckInputLicense(string license)
        {
            // The expected license hashes the machine code, dash included, together with
            // LICENSE_SALT, so it depends on the same hardware reads as GetMachine.
            string hex = MD5Hex(GetMachine() + LICENSE_SALT);
            // Takes the first 16 hex digits again, in four groups of four: a hash beginning
            // 0123456789ABCDEF gives "0123-4567-89AB-CDEF".
            string code = string.Format("{0}-{1}-{2}-{3}", hex.Substring(0, 4), hex.Substring(4, 4), hex.Substring(8, 4), hex.Substring(12, 4));
            // The comparison is ordinal and case-sensitive. The hex digits are uppercase, so a
            // lowercase entry or one with extra spaces fails, and null or "" never match.
            return license == code;
        }

        /// <summary>
        /// 保存注册码到 Config.ini
        /// </summary>
        public static void SaveInputLicense(string license)
        {
            // "License" + 1 gives the key License1, the same key GetSavedLicense reads.
            // App.IsAuthLocalEncrypt must have the same value when reading back, since decryption
            // happens only when it is set.
            IniHelper.WriteString("Main", "License" + 1, App.IsAuthLocalEncrypt ? DESHelper.Encrypt(license) : license);
        }

        /// <summary>
        /// 读取已保存的注册码，没有或无法解密时返回空
        /// </summary>
        public static string GetSavedLicense()
        {
            string license = IniHelper.GetString("Main", "License" + 1, "");
            // An empty entry is returned as it is, without any decryption attempt.
            if (!App.IsAuthLocalEncrypt || license.Length == 0)
                return license;
            try
            {
                return DESHelper.Decrypt(license);
            }
            catch
            {
                // A value that cannot be decrypted counts as no license, so CheckRegResult gives
                // false instead of throwing.
                return "";
            }
        }

        /// <summary>
        /// 已保存的注册码是否有效
        /// </summary>
        public static bool CheckRegResult()
        {
            return CheckInputLicense(GetSavedLicense());
        }

        private static string MD5Hex(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                // BitConverter gives uppercase pairs such as "0A-1B-..."; removing the dashes
                // leaves 32 uppercase hex digits, which the Substring calls above rely on.
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
        }

        #endregion

        #region 注册记录

        /// <summary>
        /// 创建注册记录表
        /// </summary>
        public static void AddRegHistoryTable()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(" create table if not exists tb_RegHistory ( ");
            sql.Append(" Id text primary key, CreateDate datetime, Machine text, License text, ");
            sql.Append(" SystemName text, ComputerName text, BaseBoard text, CPU text, HardDisk text ) ");
            // "if not exists" makes repeated calls harmless.
            DBHelper.ExecuteSql(sql);
        }

        /// <summary>
        /// 添加一条注册记录
        /// </summary>
        public static void AddRegHistory()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(" insert into tb_RegHistory ");
            sql.Append(" values (@Id, @CreateDate, @Machine, @License, @SystemName, @ComputerName, @BaseBoard, @CPU, @HardDisk) ");
            // The insert names no columns, so the parameters must stay in the table's column
            // order. The single quotes around Id are trimmed, and CreateDate is stored as
            // yyyy-MM-dd HH:mm:ss text. Every RegHistory field, including Id, CreateDate, Machine
            // and License, must be set before this call.
            DBHelper.ExecuteSql(sql,
                new SqliteParameter("@Id", RegHistory.Id.Trim('\'')),
                new SqliteParameter("@CreateDate", RegHistory.CreateDate.ToString("yyyy-MM-dd HH:mm:ss")),
                new SqliteParameter("@Machine", RegHistory.Machine),
                new SqliteParameter("@License", RegHistory.License),
                new SqliteParameter("@SystemName", RegHistory.SystemName),
                new SqliteParameter("@ComputerName", RegHistory.ComputerName),
                new SqliteParameter("@BaseBoard", RegHistory.BaseBoard),
                new SqliteParameter("@CPU", RegHistory.CPU),
                new SqliteParameter("@HardDisk", RegHistory.HardDisk));
        }

        #endregion
    }
}
