/*
 * Shows message boxes and writes text logs into a Log folder under the application base directory.
 * Excp names the failing class and method by looking one frame up the call stack. Log writes each
 * message to its own time-stamped file, while ErrorLog appends to one file per day.
 * CurrentDomain_UnhandledException has the signature of an AppDomain.UnhandledException handler
 * and records the exception through ErrorLog.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// for Message Box 消息框
    /// </summary>
    public class MB
    {
        /// <summary>
        /// 异常提示
        /// </summary>
        public static void Excp(Exception ex)
        {
            StackTrace st = new StackTrace();
            // Frame 1 is whoever called Excp, so Excp must be called directly from the method that
            // should be reported. Calling it through another helper would report the helper
            // instead.
            StackFrame sf = st.GetFrame(1);
            System.Reflection.MethodBase mb = sf.GetMethod();
            string className = mb.ReflectedType.Name;
            MessageBox.Show("请把这个错误截图发给客服！\n\n" +
                "【Class】" + className + "\n\n" +
                "【Method】" + mb.Name + "\n\n" +
                "【Error】" + ex.Message, "抱歉，出问题了", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// 写入日志
        /// </summary>
        public static void Log(string str)
        {
            string path = System.AppDomain.CurrentDomain.BaseDirectory + "Log";
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            // The file is named after the current time down to milliseconds, and full-width colons
            // are used because ':' cannot appear in a Windows file name. The StreamWriter creates
            // the file or overwrites an existing one.
            path += @"\" + DateTime.Now.ToString("yyyy-MM-dd_HH：mm：ss.fff") + @".txt";
            StreamWriter sw = new StreamWriter(path);
            sw.WriteLine(str);
            sw.Close();
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        public static void Log(StringBuilder sb)
        {
            Log(sb.ToString());
        }

        /// <summary>
        /// 写入错误日志
        /// </summary>
        public static void ErrorLog(string str)
        {
            //判断软件目录下是否存在Log目录，不存在就创建
            string path = System.AppDomain.CurrentDomain.BaseDirectory + "Log";
            if (!Directory.Exists(path))
            {
                // Like Log, this uses BaseDirectory, so it does not depend on the current
                // directory.
                Directory.CreateDirectory(path);
            }

            // Entries for one calendar day go into Error_yyyy-MM-dd.txt. The writer opens in
            // append mode, and each entry sits between a time banner and a blank line.
            string filePath = string.Format("Error_{0}{1}", DateTime.Now.ToString("yyyy-MM-dd"), ".txt");
            //写入文件
            using (StreamWriter sw = new StreamWriter(path + "\\" + filePath, true))
            {
                sw.WriteLine("************************************" + DateTime.Now.ToString("HH:mm:ss") + "************************************");
                sw.WriteLine(str);
                sw.WriteLine("");
                sw.Close();
            }
        }

        /// <summary>
        /// 询问是否Yes
        /// </summary>
        public static bool Ask(string str)
        {
            // Returns true only for Yes, and any other result gives false.
            if (MessageBox.Show(str, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 普通信息提示
        /// </summary>
        public static void Info(string str)
        {
            MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 普通信息提示
        /// </summary>
        public static void Info(StringBuilder stringBuilder)
        {
            MessageBox.Show(stringBuilder.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 错误消息提示
        /// </summary>
        public static void Error(string str)
        {
            MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// App意外结束
        /// </summary>
        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // ExceptionObject need not be an Exception. In that case the cast throws, and the
                // catch writes a short line and calls Application.Exit. The normal path only logs
                // and returns.
                Exception ex = (Exception)e.ExceptionObject;
                ErrorLog(ex.Message + "\n\nStack Trace:\n" + ex.StackTrace);
            }
            catch (Exception ex)
            {
                ErrorLog("CurrentDomain_UnhandledException: " + ex.Message);
                Application.Exit();
            }
        }
    }
}
