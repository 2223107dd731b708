/*
 * Startup checks and small operating-system helpers. IsOnDiskC and IsModifiedExeName show an error
 * box and return true when their check fails, leaving the next step to the caller.
 * CheckSoftIsRuning ends the process itself when another copy is running. The remaining methods
 * run a command through cmd.exe and return its output, open URLs, files and folders, and read an
 * address for the host name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// 系统相关帮助类
    /// </summary>
    public class SystemHelper
    {
        /// <summary>
        /// 是否在C盘上运行
        /// </summary>
        /// <returns></returns>
        public static bool IsOnDiskC()
        {
            // Setting CanOnDiskC under [Main] in Config.ini to True, in any case, skips the check
            // entirely.
            if (IniHelper.GetBoolean("Main", "CanOnDiskC")) return false;//C盘上可以运行

            // Only the first character of the startup path is tested: "c:\Tools" gives "C", while
            // a network path starting with "\\" gives "\" and is not blocked.
            string diskName = Application.StartupPath.Substring(0, 1).ToUpper();

            if (diskName == "C")
            {
                MB.Error(string.Format("请注意：\n\n1、软件不能放在系统分区 C 盘上运行，也不能未解压直接在压缩包里运行，否则重装系统后将会丢失软件及数据，届时需要重新购买软件！因此请先解压软件后再使用，建议解压后放在 D 盘上。\n\n2、特殊情况只有一个 C 盘的，则可以按以下方法配置以特别允许在C盘上运行软件。修改软件目录下的文件 Config.ini ：\n[Main]\nCanOnDiskC = True\n\n3、当前软件所在目录如下：\n{0}", Application.StartupPath));
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否修改软件名称
        /// </summary> 
        public static bool IsModifiedExeName()
        {
            string otherName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            // The comparison is case-sensitive, so renaming the file to the same name in different
            // case also counts as modified.
            if (AHelper.SOFTNAME != otherName)
            {
                MB.Error(string.Format("当前软件名称为：{0}.exe\n\n请把名称恢复为：{1}.exe\n\n否则软件将无法正常运行！", otherName, AHelper.SOFTNAME));
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检查软件是否运行
        /// </summary>
        public static void CheckSoftIsRuning()
        {
            string name = Process.GetCurrentProcess().ProcessName;
            // Mono 把其他副本都列在运行时的名字下，Unix 上改为数命令行运行 Avatar.exe 的进程
            int count = Environment.OSVersion.Platform == PlatformID.Unix
                ? Process.GetProcesses().Count(p => RunsFile(p.Id, name + ".exe"))
                : Process.GetProcessesByName(name).Length;
            // The count includes this process, so more than one means another copy is running.
            // Environment.Exit(0) ends the program as soon as the message box is closed.
            if (count > 1)
            {
                MB.Info("软件已经在运行了，不要重复打开哦~");
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// 进程的命令行（/proc/pid/cmdline）是否运行该文件：程序后第一个不是选项的参数
        /// </summary>
        private static bool RunsFile(int pid, string file)
        {
            try
            {
                // cmdline holds the arguments separated by NUL characters. Skip(1) drops the
                // runtime executable, and the first argument that does not start with "-" is
                // taken. For example, "mono\0--debug\0/apps/Avatar.exe\0" yields
                // "/apps/Avatar.exe". Any read failure counts as not a match.
                string arg = File.ReadAllText("/proc/" + pid + "/cmdline").Split('\0').Skip(1).FirstOrDefault(a => !a.StartsWith("-"));
                return arg != null && Path.GetFileName(arg) == file;
            }
            catch (Exception)
            {
                return false;   //进程已退出或不可读
            }
        }

        /// <summary>
        /// 执行CMD命令
        /// </summary>
        public static string ExeCmd(string cmd)
        {
            //创建Process对象用于操作cmd
            Process proc = new Process
            {
                StartInfo =
                {
                    FileName = "cmd.exe",
                    UseShellExecute = false,    //是否指定操作系统外壳进程启动程序
                    RedirectStandardInput = true,   //是否将输入流重定向
                    RedirectStandardOutput = true,  //是否将输出流重定向
                    RedirectStandardError = true,   //是否将错误输出流重定向  
                    CreateNoWindow = true   //是否在新窗口中启动进程
                }
            };
            //启动cmd
            proc.Start();
            //错误输出在后台读走，免得写满管道后cmd卡住
            proc.BeginErrorReadLine();
            //执行cmd命令
            cmd = string.IsNullOrEmpty(cmd) ? "exit" : cmd + "&exit";
            // "&exit" is appended so cmd quits after the command, which lets ReadToEnd reach the
            // end of the stream. An empty command just exits. The captured text can also hold
            // lines that cmd prints itself around the command.
            proc.StandardInput.WriteLine(cmd);
            //标识输入流已结束
            proc.StandardInput.AutoFlush = true;
            //获取执行结果
            string output = proc.StandardOutput.ReadToEnd();//读取进程的输出
            // The process is waited on only after the output has been read to the end. Error
            // output is drained in the background but not returned.
            proc.WaitForExit();
            proc.Close();
            return output;
        }

        /// <summary>
        /// 打开网页
        /// </summary> 
        public static void OpenUrl(string url)
        {
            // Mono 不能用 Process.Start(url) 打开网址，Unix 上交给 xdg-open
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
            else
                Process.Start(url);
        }

        /// <summary>
        /// 打开文件
        /// </summary> 
        public static void OpenFile(string filePath)
        {
            // Only an existing file is handed to Explorer, which opens it with its associated
            // program. A missing path does nothing.
            if (File.Exists(filePath)) Process.Start("Explorer.exe", filePath);
        }

        /// <summary>
        /// 打开文件夹
        /// </summary> 
        public static void OpenFolder(string path)
        {
            // A folder opens in Explorer. An existing file path is also accepted and passed to
            // Explorer as it is.
            if (Directory.Exists(path) || File.Exists(path))
                Process.Start("Explorer.exe", path);
        }

        /// <summary>
        /// 获取内网IP地址
        /// </summary> 
        public static string GetLocalIP()
        {
            string result = string.Empty;
            try
            {
                IPHostEntry ipHostEntry = Dns.Resolve(Dns.GetHostName());//获取本机IP
                // Returns whichever address the name lookup lists first. On failure the method
                // returns text starting with 获取本机IP出错 followed by the exception message instead of
                // throwing.
                IPAddress ipAddress = ipHostEntry.AddressList[0];
                result = ipAddress.ToString();
                return result;
            }
            catch (Exception ex)
            {
                return "获取本机IP出错" + ex.Message;
            }
        }
    }
}
