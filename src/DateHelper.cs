/*
 * Date and time text helpers: a parse check, two elapsed-time formatters and today's weekday as a
 * Chinese name.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics;

namespace Avatar
{
    public class DateHelper
    {
        #region 判断当前字符串是否是合法的日期和时间

        /// <summary>
        /// 判断当前字符串是否是合法的日期和时间
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsDateTime(string str)
        {
            try
            {
                // Parsing uses the current culture. A null string converts to DateTime.MinValue
                // without throwing, so null counts as valid.
                Convert.ToDateTime(str);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 格式化运行时间

        /// <summary>
        /// 格式化运行时间  天时分秒毫秒
        /// </summary>
        /// <param name="stopwatch"></param>
        /// <returns></returns>
        public static string FormatTime(Stopwatch stopwatch)
        {
            string str = "";

            // Only nonzero units are added, each with a trailing space. For example, 1 h 0 m 5 s
            // gives "1 时 5 秒 ".
            if (stopwatch.Elapsed.Days > 0)
                str += stopwatch.Elapsed.Days + " 天 ";

            if (stopwatch.Elapsed.Hours > 0)
                str += stopwatch.Elapsed.Hours + " 时 ";

            if (stopwatch.Elapsed.Minutes > 0)
                str += stopwatch.Elapsed.Minutes + " 分 ";

            if (stopwatch.Elapsed.Seconds > 0)
                str += stopwatch.Elapsed.Seconds + " 秒 ";

            // Milliseconds appear only when every larger unit is zero, so 0.35 s gives "350 毫秒".
            if (str.Length == 0)
                str += stopwatch.Elapsed.Milliseconds + " 毫秒";

            return str;
        }

        /// <summary>
        /// 格式化运行时间  时分秒
        /// </summary>
        /// <param name="timeSpan"></param>
        /// <returns></returns>
        public static string FormatTime(TimeSpan timeSpan)
        {
            // Whole days fold into the hour count: 1 day 2 h 3 m 4 s gives "26:03:04". "00" pads
            // hours to two digits at least, so 123 hours prints as "123".
            return ((int)timeSpan.TotalHours).ToString("00") + timeSpan.ToString(@"\:mm\:ss");
        }
        #endregion

        #region 获取本地周

        /// <summary>
        /// 获取本地周
        /// </summary>
        /// <returns></returns>
        public static string GetWeek()
        {
            string strWeek = string.Empty;

            // DayOfWeek numbers Sunday as 0 through Saturday as 6, and the seven cases cover every
            // value.
            switch ((int)DateTime.Now.DayOfWeek)
            {
                case 0:
                    strWeek = "星期日";
                    break;
                case 1:
                    strWeek = "星期一";
                    break;
                case 2:
                    strWeek = "星期二";
                    break;
                case 3:
                    strWeek = "星期三";
                    break;
                case 4:
                    strWeek = "星期四";
                    break;
                case 5:
                    strWeek = "星期五";
                    break;
                case 6:
                    strWeek = "星期六";
                    break;
            }

            return strWeek;
        }
        #endregion
    }
}
