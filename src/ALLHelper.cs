/*
 * Keeps app-wide flags, message texts and link constants, and runs two background jobs for its
 * callers. Call_UploadActiveLog checks the ini switch Main/UploadActiveLog and, when it is on,
 * starts a worker. That worker fills LogData with token, machine and version fields, joins them
 * into one form string, encrypts it with DESHelper and POSTs it. Call_CheckBlack always starts a
 * worker that queries tb_Black for an active row matching this machine. A match sets isBlackUser,
 * and the completion handler then starts a ten-second timer whose tick opens URL_TAOBAO and ends
 * the process. Worker exceptions are either logged through MB.ErrorLog or swallowed, so neither
 * job throws back to its caller.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Net;
using System.IO;
using System.Text;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Avatar
{
    public class ALLHelper
    {
        #region 自定义变量

        /// <summary>
        /// 没详细
        /// </summary>
        public static int[] REPORT_NO_DETAIL = { 2,   20, 23, 24 };

        /// <summary>
        /// 没详细
        /// </summary>
        public static int[] SETTING_NO_DETAIL = { 2, 18,  20, 22, 23,   24 };

        public const string URL_SUPPORT = "http://www.soundsoft.example/support.aspx";
        public const string URL_TAOBAO = "https://shop.soundsoft.example/";
        public const string URL_HOME = "http://www.soundsoft.example";
        /// <summary>
        /// The {0} placeholder must be filled by string.Format before use; URL_CONTACT_WANG holds
        /// {0} twice, so its single format argument fills both slots.
        /// </summary>
        public const string URL_CONTACT_QQ    = "http://wpa.qq.com/msgrd?v=3&uin={0}&site=qq&menu=yes";
        public const string URL_CONTACT_WANG  = "https://amos.alicdn.com/getcid.aw?spm=a1z10.1-c.w4073-1825931303.1.3cdf627eEIwy4H&groupid=0&v=2&site=cntaobao&s=1&charset=utf-8&uid={0}&fromid=cntaobao{0}";
        public const string CONTACT_WANG = "soundsoft_shop";
        public const string CONTACT_QQ   = "10000000";
        public const string LICENSE_PATH = "Config.ini";

        public const string TIP_OPEN_FORM = "只有管理员权限才能使用该功能";
        public const string TIP_Edit_SELECT = "请先选择要修改的数据";
        public const string TIP_TOTAL_ZERO = "合计金额不能小于或等于 0 ，\n\n 填写下面的单据明细会自动计算出合计金额！";
        public const string TIP_DELETE_SELECT = "请先选择要删除的数据";
        /// <summary>
        /// {0} takes the number of rows about to be deleted, for example 3 gives a prompt that
        /// starts with 3 rows to delete.
        /// </summary>
        public const string TIP_DELETE_ASK = "即将删除 {0} 条数据！\n选【是】继续删除，选【否】取消操作";
        public static bool IsSaveSuccess = false;       
        public static bool IsDiffNewOldStudent = false;
        public static bool IsDBPwdEmpty = false;
        /// <summary>
        /// When true, UploadActiveLog sends the ini value Main/License1 and
        /// AuthHelper.CreateTrialTime returns without writing a trial date.
        /// </summary>
        public static bool IsLoveDollars = false;
        public static int TemplateIndex = 0;
        public static bool IsEdit = false;
        public static bool IsPreview = false;
        #endregion

        #region 获取标题 	

        /// <summary>
        /// 获取标题
        /// </summary>
        /// <returns></returns>
        public static string GetTitle()
        {
            // The ini default is "", so the method returns the stored title when one exists and ""
            // otherwise; it never returns null.
            string title = IniHelper.GetString("Main", "Title", "");
            if (!string.IsNullOrEmpty(title))
                return title;

            return "";
        }
        #endregion

        #region 上传软件打开记录     

        /// <summary>
        /// 上传软件打开记录
        /// </summary>
        public static void Call_UploadActiveLog()
        {
            try
            {
                // The worker is built before the switch is read, so when the switch is off it
                // exists but is never started.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(UploadActiveLog_DoWork);
                // The switch defaults to true, so a missing key still sends the log.
                if (IniHelper.GetBoolean("Main", "UploadActiveLog", true))
                {
                    bw.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                MB.ErrorLog("Call_UploadActiveLog：" + ex.Message);
            }
        }
        private static void UploadActiveLog_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Network, encryption or machine-query failures are dropped here without a log
                // entry, unlike CheckBlack_DoWork.
                UploadActiveLog();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 上传软件打开记录
        /// </summary>
        private static void UploadActiveLog()
        {
            //令牌
            LogData.Token = DESHelper.GetDynamicPassword();

            //唯一标识
            LogData.UUID = RegMachineHelper.GetUUID();

            //软件名称
            LogData.SoftName = AHelper.SOFTNAME;

            //软件类型
            LogData.Compile = App.COMPILE1;

            //软件版本
            LogData.Version = App.VERSION;

            //订购名称
            LogData.Title = ALLHelper.GetTitle();

            //机器名称
            LogData.Machine = RegMachineHelper.GetMachine();

            //爱意值
            if (ALLHelper.IsLoveDollars) LogData.License = IniHelper.GetString("Main", "License" + 1, "");

            //获取电脑信息
            RegMachineHelper.GetSystemInfo();

            //系统名称
            LogData.SystemName = RegHistory.SystemName;

            //计算机名称
            LogData.ComputerName = RegHistory.ComputerName;

            //主板编号
            LogData.BaseBoard = RegHistory.BaseBoard;

            //处理器ID
            LogData.CPU = RegHistory.CPU;

            //硬盘编号
            LogData.HardDisk = RegHistory.HardDisk;

            //要发送的数据
            string strPost = "";
            // Values are joined without URL-encoding, and the whole string is encrypted next, so
            // the receiver sees only the ciphertext.
            strPost += "Token="       + LogData.Token;
            strPost += "&UUID="       + LogData.UUID;
            strPost += "&SoftName="   + LogData.SoftName;
            strPost += "&Compile="    + LogData.Compile;
            strPost += "&Version="    + LogData.Version;
            strPost += "&Title="      + LogData.Title;
            strPost += "&Machine="    + LogData.Machine;
            // License is assigned above only when IsLoveDollars is true; otherwise the field keeps
            // whatever value it already held.
            strPost += "&License="    + LogData.License;
            strPost += "&SystemName=" + LogData.SystemName;
            strPost += "&ComputerName=" + LogData.ComputerName;
            strPost += "&BaseBoard=" + LogData.BaseBoard;
            strPost += "&CPU="       + LogData.CPU;
            strPost += "&HardDisk="   + LogData.HardDisk;

            //对要发送的数据进行加密
            strPost = DESHelper.Encrypt(strPost);

            //链接地址
            string url = "http://www.soundsoft.example/Admin/ActiveReceive.aspx";

            // The encrypted text is sent twice: as the LogData query parameter here and as the
            // request body below.
            url += "?LogData=" + strPost;

            // Encoding.Default is the system's ANSI code page on .NET Framework, so the body bytes
            // depend on the machine's locale.
            byte[] data = Encoding.Default.GetBytes(strPost);

            // 构造一个Web请求的对象
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));

            // 设置请求的方法
            request.Method = "POST";

            request.ContentType = "application/x-www-form-urlencoded";

            // 填充POST数据
            request.ContentLength = data.Length;

            // Only the request stream is written and closed; no response is read, so nothing the
            // server returns is examined here.
            Stream stream = request.GetRequestStream();

            // 把数据写入请求流中
            stream.Write(data, 0, data.Length);

            // 关闭流
            stream.Close();
        }
        #endregion

        #region 检查是否黑名单 

        /// <summary>
        /// 检查是否黑名单
        /// </summary>
        public static void Call_CheckBlack()
        {
            try
            {
                // Unlike the upload, this check has no ini switch and runs on every call.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(CheckBlack_DoWork);
                // The completion handler runs after CheckBlack returns, and reads the isBlackUser
                // flag that CheckBlack set.
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CheckBlack_RunWorkerCompleted);
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MB.ErrorLog("Call_CheckBlack：" + ex.Message);
            }
        }
        private static void CheckBlack_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                CheckBlack();
            }
            catch (Exception ex)
            {
                MB.ErrorLog("CheckBlack_DoWork：" + ex.Message);
            }
        }

        /// <summary>
        /// 检查是否黑名单
        /// </summary>
        private static void CheckBlack()
        {
            try
            {
                //获取电脑信息
                RegMachineHelper.GetSystemInfo();

                #region 构建SQL
                // The machine values are bound as parameters rather than joined into the SQL text;
                // only the status literal is fixed.
                StringBuilder builder = new StringBuilder();
                builder.Append(" select *      ");
                builder.Append(" from tb_Black ");
                builder.Append(" where Status       ='有效'");
                builder.Append(" and   Machine      =@Machine");
                builder.Append(" and   Title        =@Title");
                builder.Append(" and   SystemName   =@SystemName");
                builder.Append(" and   ComputerName =@ComputerName");

                // The connection string is stored encrypted and is decrypted at run time by
                // DESHelper.
                using (SqlConnection sqlconn = new SqlConnection())
                {
                    //加密数据库连接字符串                    
                    sqlconn.ConnectionString = DESHelper.Decrypt("gwMYtySNpbyFs8/LVRrqqW1bZAAuy/rirXCCLHLB3jZUfAZNNLv5ANhJN5oyHTAhicJePwtGNmfdrxL8RSe+Cc5aXKyYYxgvDHChTcjvhrFUB3Ffu5foaBNeDzFDoG2Yy+nK+tj1tdXveAJt9fengrZpSPawRFZRGfBifrsPlM7FIv6XaUKkzciOMs0rAcbWZBINhzzd2k6s8JVhEYx3pmugTLMhVmH2ko6o/rCntf/uI9j2f/jsxpvi");
                    using (SqlDataAdapter sda = new SqlDataAdapter(builder.ToString(), sqlconn))
                    {
                        // The ?? "" fallbacks give every parameter a value; a null value would
                        // make SqlClient report the parameter as not supplied.
                        sda.SelectCommand.Parameters.AddWithValue("@Machine", RegMachineHelper.GetMachine() ?? "");
                        sda.SelectCommand.Parameters.AddWithValue("@Title", GetTitle() ?? "");
                        sda.SelectCommand.Parameters.AddWithValue("@SystemName", RegHistory.SystemName ?? "");
                        sda.SelectCommand.Parameters.AddWithValue("@ComputerName", RegHistory.ComputerName ?? "");

                        using (DataSet ds = new DataSet())
                        {
                            // Fill opens and closes the connection itself, so no explicit Open
                            // call is needed.
                            sda.Fill(ds, "table");

                            //没有，返回
                            if (ds.Tables[0].Rows.Count == 0)
                            {
                                // With no matching row the flag is cleared, and the completion
                                // handler then does nothing.
                                isBlackUser = false;
                                return;
                            }
                            else
                            {

                                // A single matching row is enough to mark this machine.
                                isBlackUser = true;

                                //自动退出
                                Timer tmrAutoExit = new Timer();
                                // 10000 ms is ten seconds, and Interval / 1000 turns it into the
                                // 10 passed as the format argument of the message.
                                tmrAutoExit.Interval = 10000;
                                tmrAutoExit.Tick += new EventHandler(tmrAutoExit_Tick);
                                tmrAutoExit.Enabled = true;

                                MB.Error(string.Format(DESHelper.Decrypt("【同学】您购买的分享版已过有效期"),
                                             tmrAutoExit.Interval / 1000));
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // A failed query, for example with no network, is only logged; isBlackUser is not
                // set in that path, and the program goes on running.
                MB.ErrorLog("CheckBlack：" + ex.Message);
            }
        }
        /// <summary>
        /// Written on the worker thread and read by the completion handler, so it links the two
        /// halves of the check.
        /// </summary>
        private static bool isBlackUser = false;
        private static void CheckBlack_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Only a machine that matched gets the exit timer.
                if (!isBlackUser)
                    return;

                //自动退出
                Timer tmrAutoExit = new Timer();
                // Ten seconds pass between the completion handler starting the timer and the
                // process ending.
                tmrAutoExit.Interval = 10000;
                tmrAutoExit.Tick += new EventHandler(tmrAutoExit_Tick);
                tmrAutoExit.Enabled = true;
            }
            catch (Exception ex)
            {
                MB.ErrorLog("CheckBlack_RunWorkerCompleted：" + ex.Message);
            }
        }

        private static void tmrAutoExit_Tick(object sender, EventArgs e)
        {
            // The link is opened before the exit, so the browser launch is requested while the
            // process is still alive.
            SystemHelper.OpenUrl(URL_TAOBAO);

            // Environment.Exit ends the process at once with code 0, without closing open forms in
            // the usual way.
            Environment.Exit(0);
        }
        #endregion	
    }
}
