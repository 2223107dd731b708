using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Avatar.Tests
{
    /// <summary>
    /// Runs a test on its own UI thread, answers the dialogs the program opens, and reaches the
    /// forms' private controls and events the way a user's clicks and Windows' messages do.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly List<KeyValuePair<Type, Action<Form>>> handlers = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly HashSet<Form> handled = new HashSet<Form>();

        /// <summary>The texts of the message boxes shown so far (each is closed with OK).</summary>
        public readonly List<string> Messages = new List<string>();

        public static string RepoDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        public static string SoundDir = Path.Combine(Application.StartupPath, "音效文件");

        /// <summary>Runs body on a new STA thread with a fresh Config.ini and database, as on a first start.</summary>
        public static void Run(Action<Ui> body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                using (Ui ui = new Ui())
                {
                    try { body(ui); }
                    catch (Exception ex) { error = ex; }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(60000))
                throw new TimeoutException("the test's window did not finish within a minute");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        private Ui()
        {
            Environment.SetEnvironmentVariable("BROWSER", Path.Combine(RepoDir, "stubs/browser"));
            Clean();
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            foreach (Form form in OpenForms())
                form.Dispose();
            Clean();
        }

        private static void Clean()
        {
            ALLHelper.IsDBPwdEmpty = false;
            ALLHelper.IsLoveDollars = false;
            foreach (string file in new[] { IniHelper.file, DBHelper.DBFile })
                if (File.Exists(file)) File.Delete(file);
            foreach (string dir in new[] { SoundDir, Path.Combine(Application.StartupPath, "Layout") })
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        private static Form[] OpenForms()
        {
            return Application.OpenForms.Cast<Form>().ToArray();
        }

        /// <summary>From now on, each form of type T that opens is handed once to action (in place of an earlier one for T).</summary>
        public void On<T>(Action<T> action) where T : Form
        {
            handlers.RemoveAll(h => h.Key == typeof(T));
            handlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
        }

        private void Answer()
        {
            foreach (Form form in OpenForms())
            {
                if (!form.Visible || handled.Contains(form))
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    handled.Add(form);
                    Messages.Add((string)form.GetType().GetField("msgbox_text", Any).GetValue(form));
                    form.Close();
                    continue;
                }
                foreach (KeyValuePair<Type, Action<Form>> handler in handlers)
                {
                    if (handler.Key.IsInstanceOfType(form))
                    {
                        handled.Add(form);
                        // Run outside the tick, so that a message box the handler opens is answered too.
                        Action<Form> action = handler.Value;
                        form.BeginInvoke((Action)(() => action(form)));
                    }
                }
            }
        }

        /// <summary>Pumps the message queue for the given time.</summary>
        public static void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Starts the program as Program.Main does: the trial entry, then the main window; the registration dialog that it opens is answered with 继续试用.</summary>
        public FrmMain StartMain(Action<FrmRegMachine> seen = null)
        {
            AuthHelper.CreateTrialTime();
            On<FrmRegMachine>(f =>
            {
                if (seen != null) seen(f);
                Get<Button>(f, "btnExit").PerformClick();
            });
            FrmMain main = new FrmMain();
            main.Show();
            Wait(100);
            return main;
        }

        /// <summary>Runs xdotool on the display, as a user's keys and clicks, and gives what it prints.</summary>
        public static string Xdotool(string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output.Trim();
            }
        }

        /// <summary>Presses keys on the display (global, as a user does) and pumps the queue for what they bring.</summary>
        public static void Press(string keys)
        {
            Xdotool("key " + keys);
            Wait(500);
        }

        /// <summary>A private field of an object, such as a form's control.</summary>
        public static T Get<T>(object obj, string name)
        {
            for (Type type = obj.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(obj);
            }
            throw new MissingFieldException(obj.GetType().Name, name);
        }

        /// <summary>Raises a field-like event as the control would (its handlers as wired by the designer).</summary>
        public static void Raise(object obj, string eventName, EventArgs args)
        {
            Delegate handlers = Get<Delegate>(obj, eventName);
            Assert.NotNull(handlers);
            handlers.DynamicInvoke(obj, args);
        }

        /// <summary>Calls a protected method, such as Control.OnKeyDown or Form.WndProc.</summary>
        public static void Call(object obj, string method, params object[] args)
        {
            for (Type type = obj.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, Any | BindingFlags.DeclaredOnly);
                if (info != null) { info.Invoke(obj, args); return; }
            }
            throw new MissingMethodException(obj.GetType().Name, method);
        }

        /// <summary>Writes a WAV file of the given length into the sound folder under the given name.</summary>
        public static void WriteSound(string name, double seconds)
        {
            Directory.CreateDirectory(SoundDir);
            int rate = 8000, bytes = (int)(rate * seconds);
            using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(SoundDir, name))))
            {
                w.Write("RIFF".ToCharArray()); w.Write(36 + bytes); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(rate); w.Write(rate); w.Write((short)1); w.Write((short)8);
                w.Write("data".ToCharArray()); w.Write(bytes); w.Write(new byte[bytes]);
            }
        }
    }
}
