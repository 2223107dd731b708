/*
 * Records and reads a ten-day trial expiry stored in the ini under the computer's own name.
 * CreateTrialTime sets RegHistory.ComputerName from WMI, and when no entry exists it writes now
 * plus ten days, encrypted. GetTrialDays reads that entry back and returns whole days left, so it
 * needs ComputerName set first.
 */
using System;
using System.Linq;
using System.Text;
using System.Management;
using Un4seen.Bass;

namespace Avatar
{
    public class AuthHelper
    {
        public static string TrialExpDate;
        private const string EXP_DATE = "1999-01-01 00:00:00";

        /// <summary>
        /// 创建试用时间
        /// </summary>
        public static void CreateTrialTime()
        {
            if (ALLHelper.IsLoveDollars)
                return;

            StringBuilder builder = new StringBuilder();
            builder.Append(" select * from Win32_ComputerSystem ");
            RegHistory.ComputerName = RegMachineHelper.GetWMIProperty("Name", builder, false);

            // Because the key is the computer name, an existing entry is never overwritten and
            // running again does not restart the trial.
            if (string.IsNullOrEmpty(IniHelper.GetString("Main", RegHistory.ComputerName, "")))
            {
                DateTime exp = System.DateTime.Now;
                exp = exp.AddDays(10);
                TrialExpDate = exp.ToString("yyyy-MM-dd HH:mm:ss");

                IniHelper.WriteString("Main", RegHistory.ComputerName, DESHelper.Encrypt(TrialExpDate));
            }
        }

        /// <summary>
        /// 获取试用天数
        /// </summary>
        /// <returns></returns>
        public static int GetTrialDays()
        {
            // The name is compared in upper case, so any casing of that name gets 1 day without
            // reading the ini.
            if (RegHistory.ComputerName.ToUpper() == "DEVPC")
            {
                return 1;
            }

            TrialExpDate = IniHelper.GetString("Main", RegHistory.ComputerName, "");

            if (string.IsNullOrEmpty(TrialExpDate))
                return 0;
            else
            {
                try
                {
                    TrialExpDate = DESHelper.Decrypt(TrialExpDate);
                    // Convert.ToInt32 rounds to the nearest whole day, with halves going to even:
                    // 3.6 days gives 4 and 2.5 gives 2.
                    int day = Convert.ToInt32((Convert.ToDateTime(TrialExpDate) - System.DateTime.Now).TotalDays);
                    if (day < 0) day = 0;
                    return day;
                }
                catch
                {
                    // A value that fails to decrypt or parse counts the same as an expired trial.
                    return 0;
                }
            }
        }
    }
}
