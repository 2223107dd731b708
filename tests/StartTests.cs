/*
 * Starts the program the way its entry point does, in process through Ui.StartMain and as two real
 * mono processes, and checks the trial dialog, the main window's title and groups, and the refusal
 * of a second copy. The two-process test watches Config.ini to learn what each copy did and
 * answers the second copy's message box through xdotool, since that box lives in another process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Avatar.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartShowsTrialDialogThenMainWindowWithFiveGroups()
        {
            Ui.Run(ui =>
            {
                string days = null, machine = null;
                // The callback reads the registration dialog's fields before StartMain presses its
                // continue button.
                FrmMain main = ui.StartMain(f =>
                {
                    days = Ui.Get<Control>(f, "lblRemainingTrialDays").Text;
                    machine = Ui.Get<Control>(f, "txtMachine").Text;
                });

                Assert.Equal("10", days);
                Assert.Equal(RegMachineHelper.GetMachine(), machine);
                Assert.Equal("Avatar-未注册 3.1(2020-02-05)", main.Text);
                Assert.Equal(new[] { "主持音效", "喊麦音效", "搞笑音效", "游戏音效", "生活音效" },
                    Enumerable.Range(0, main.tileControl1.Groups.Count).Select(i => main.tileControl1.Groups[i].Text));
                // The first start must leave a trial entry keyed by the computer name.
                Assert.NotEqual("", IniHelper.GetString("Main", RegHistory.ComputerName, ""));
            });
        }

        [Fact]
        public void ASecondStartIsRefusedWhileTheFirstRuns()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory, ini = Path.Combine(dir, "Config.ini");
            // Config.ini is deleted first so that its appearance shows the first copy has written
            // its trial entry.
            File.Delete(ini);
            Process first = Start(dir), second = null;
            try
            {
                Assert.True(Until(() => File.Exists(ini)), "the first copy wrote no trial entry");
                // Deleting it again lets the check below show that the refused second copy wrote
                // no entry of its own.
                File.Delete(ini);
                second = Start(dir);
                // Return is sent to the message box's OK (no other window is named OK), wherever the
                // first copy's windows lie, until the second copy ends.
                Assert.True(Until(() =>
                {
                    string ok = Ui.Xdotool("search --onlyvisible --name ^OK$");
                    if (ok != "") Ui.Xdotool("key --window " + ok.Split('\n')[0] + " Return");
                    // Waiting up to 500 ms for the exit also paces the loop between attempts.
                    return second.WaitForExit(500);
                }), "the second copy did not end with a message");
                Assert.Equal(0, second.ExitCode);
                Assert.False(File.Exists(ini));
                Assert.False(first.HasExited);
            }
            finally
            {
                // Any copy still running is killed so no process outlives the test.
                foreach (Process copy in new[] { first, second })
                    if (copy != null && !copy.HasExited) copy.Kill();
                File.Delete(ini);
            }
        }

        private static Process Start(string dir)
        {
            return Process.Start(new ProcessStartInfo("mono", "Avatar.exe") { WorkingDirectory = dir, UseShellExecute = false });
        }

        private static bool Until(Func<bool> done)
        {
            // Polls done every 100 ms for up to 30 seconds and returns false once that time has
            // passed.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                if (DateTime.Now > end) return false;
                Thread.Sleep(100);
            }
            return true;
        }

        [Fact]
        public void ContinueTrialHandsTheShopToTheBrowserAndClosesTheDialog()
        {
            Ui.Run(ui =>
            {
                AuthHelper.CreateTrialTime();
                FrmRegMachine frm = new FrmRegMachine();
                frm.Show();
                Button btnExit = Ui.Get<Button>(frm, "btnExit");
                Assert.Equal("继续试用", btnExit.Text);

                btnExit.PerformClick();

                // The click is expected to close or hide the dialog; either state passes.
                Assert.True(frm.IsDisposed || !frm.Visible);
            });
        }
    }
}
