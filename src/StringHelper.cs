using System;

namespace Avatar
{
    /// <summary>
    /// 字符串帮助类
    /// </summary>
    public class StringHelper
    {
        /// <summary>
        /// 获取数字字符串指定索引处的单个数字，如8
        /// 当 nDigit 等于字符串长度+1 时，返回￥
        /// 否则，无数字时，返回空
        /// </summary> 
        public static string GetDigitOfNumber(decimal number, int nDigit)
        {
            // Formatting with three decimals and then dropping the point means digits are counted
            // from the thousandths place. For example, 98.76 becomes "98760", nDigit 1 gives "0"
            // and nDigit 5 gives "9". The invariant culture makes '.' the decimal separator.
            string str = number.ToString("F3", System.Globalization.CultureInfo.InvariantCulture).Replace(".", ""); //98760
            int nAllCount = str.Length;
            if (nDigit <= nAllCount) return str.Substring(nAllCount - nDigit, 1);
            else if (nDigit == nAllCount + 1) return "￥";
            else return "";
        }

        public static string GetDigitOfNumber(string str, int nDigit)
        {
            int nAllCount = str.Length;
            if (nDigit <= nAllCount) return str.Substring(nAllCount - nDigit, 1);
            else if (nDigit == nAllCount + 1) return "￥";
            else return "";
        }

        /// <summary>
        /// 在字符串中取出两个字符之间的字符串
        /// </summary> 
        public static string GetBetweenString(string str, string str1, string str2)
        {
            int s1 = str.IndexOf(str1); //取第一个截取符的位置

            if (s1 < 0)
            {
                return "";
            }
            else
            {
                // The search for str2 starts after str1, so for "a[1]b" with "[" and "]" the
                // result is "1". Only the first occurrence of str1 is used.
                int s2 = str.IndexOf(str2, s1 + str1.Length);//取第二个截取符的位置

                if (s2 < 0)
                {
                    return "";
                }

                return str.Substring(s1 + str1.Length, s2 - s1 - str1.Length);
            }
        }

        /// <summary>
        /// 与GetBetweenString类似，只是返回整形数字
        /// </summary> 
        public static int GetBetweenInt(string str, string str1, string str2)
        {
            int s1 = str.IndexOf(str1); //取第一个截取符的位置
            if (s1 < 0)
            {
                return 0;
            }
            else
            {
                int s2 = str.IndexOf(str2, s1 + str1.Length);//取第二个截取符的位置
                if (s2 < 0)
                {
                    return 0;
                }

                // A missing delimiter gives 0, but text between them that is not a number throws.
                return Convert.ToInt32(str.Substring(s1 + str1.Length, s2 - s1 - str1.Length));
            }
        }
    }
}
