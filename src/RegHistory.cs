/*
 * Static fields holding a single registration record (machine code, license and hardware details),
 * filled in by RegMachineHelper and written as one row by AddRegHistory.
 */
using System;

namespace Avatar
{
    /// <summary>
    /// 注册记录
    /// </summary>
    public class RegHistory
    {
        /// <summary>
        /// 编号，由 GuidHelper.NewGuid(true) 生成，带单引号
        /// </summary>
        public static string Id = "";
        public static DateTime CreateDate;
        public static string Machine = "";
        public static string License = "";
        public static string SystemName = "";
        public static string ComputerName = "";
        public static string BaseBoard = "";
        public static string CPU = "";
        public static string HardDisk = "";
    }
}
