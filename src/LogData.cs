/*
 * Holds one process-wide set of static strings that describe a run of the software and the machine
 * it runs on; every field is null until assigned.
 */
namespace Avatar
{
    /// <summary>
    /// 软件打开记录
    /// </summary>
    public class LogData
    {
        public static string Token;
        public static string UUID;
        public static string SoftName;
        public static string Compile;
        public static string Version;
        public static string Title;
        public static string Machine;
        public static string License;
        public static string SystemName;
        public static string ComputerName;
        public static string BaseBoard;
        public static string CPU;
        public static string HardDisk;
    }
}
