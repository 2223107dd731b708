/*
 * Entry point: hooks unhandled-exception logging, runs SystemHelper startup checks that may end
 * the process, writes the trial date and then shows FrmMain.
 */
using System;
using System.Windows.Forms;

namespace Avatar
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(MB.CurrentDomain_UnhandledException);
            Application.EnableVisualStyles();
            // These settings must come before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);

            SystemHelper.CheckSoftIsRuning();
            // Either check being true ends the process with code 0 before any form is shown.
            if (SystemHelper.IsOnDiskC())
                Environment.Exit(0);
            if (SystemHelper.IsModifiedExeName())
                Environment.Exit(0);        

            //写入试用时间
            AuthHelper.CreateTrialTime();

            Application.Run(new FrmMain());
        }
    }
}
