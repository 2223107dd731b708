/*
 * Checks small helpers: the key filters for numeric text and combo boxes, the grid readers for
 * decimal and integer cells, where the error log is written, and ExeCmd's handling of a child
 * process that floods standard error. The last two change process-wide state, the current
 * directory and PATH, and put it back in finally blocks so later tests start from the usual
 * values.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Avatar.Tests
{
    public class HelperTests
    {
        [Fact]
        public void ANumberFieldRejectsAKeyAndKeepsWhatWasTyped()
        {
            Ui.Run(ui =>
            {
                TextEdit text = new TextEdit();
                ComboBoxEdit combo = new ComboBoxEdit();
                // Each pair is a starting text and a key that must be refused: a letter, a control
                // character, a minus after digits, a second decimal point, and a point right after
                // a lone minus; the same pairs go to both editors.
                foreach (var press in new[] { Tuple.Create("12", 'a'), Tuple.Create("12", (char)22), Tuple.Create("12", '-'), Tuple.Create("1.5", '.'), Tuple.Create("-", '.') })
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(press.Item2);
                    text.Text = press.Item1;
                    CtrlHelper.TextEdit_KeyPress(text, e);
                    Assert.True(e.Handled);
                    // Handled alone is not enough: the text must also stay as it was.
                    Assert.Equal(press.Item1, text.Text);

                    e = new KeyPressEventArgs(press.Item2);
                    combo.Text = press.Item1;
                    CtrlHelper.ComboBoxEdit_KeyPress(combo, e);
                    Assert.True(e.Handled);
                    Assert.Equal(press.Item1, combo.Text);
                }
            });
        }

        [Fact]
        public void AGridReadsNegativeNumbers()
        {
            Ui.Run(ui =>
            {
                DataGridView dgv = new DataGridView();
                dgv.Columns.Add("Amount", "Amount");
                // Row 0 holds a decimal, row 1 the string -3 and row 2 an empty string, so both
                // value types and an empty cell are read.
                dgv.Rows.Add(-5.5m);
                dgv.Rows.Add("-3");
                dgv.Rows.Add("");
                // The overloads without a row index read the current row, so this makes them read
                // row 1.
                dgv.CurrentCell = dgv.Rows[1].Cells[0];

                Assert.Equal(-5.5m, DgvHelper.GetDecimal(dgv, 0, "Amount"));
                Assert.Equal(-3, DgvHelper.GetInt(dgv, 1, "Amount"));
                Assert.Equal(-3m, DgvHelper.GetDecimal(dgv, "Amount"));
                Assert.Equal(-3, DgvHelper.GetInt(dgv, "Amount"));
                // An empty cell is read as 0 instead of throwing.
                Assert.Equal(0, DgvHelper.GetInt(dgv, 2, "Amount"));
                dgv.CurrentCell = dgv.Rows[2].Cells[0];
                Assert.Equal(0, DgvHelper.GetInt(dgv, "Amount"));
            });
        }

        [Fact]
        public void TheErrorLogGoesBesideTheProgramFromAnotherCurrentDirectory()
        {
            string current = Environment.CurrentDirectory;
            string mark = Guid.NewGuid().ToString();
            try
            {
                // /proc exists but takes no new files, so a log written relative to the current
                // directory could not land there; finally restores the directory even if ErrorLog
                // throws.
                Environment.CurrentDirectory = "/proc";
                MB.ErrorLog(mark);
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
            // The log is expected under the program's base directory, in a Log folder with one
            // file per day.
            string file = AppDomain.CurrentDomain.BaseDirectory + "Log/Error_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
            Assert.Contains(mark, File.ReadAllText(file));
        }

        [Fact]
        public async Task ACommandThatWritesMuchToStandardErrorStillReturnsItsOutput()
        {
            string dir = Path.Combine(Path.GetTempPath(), "avatar-cmd-" + Guid.NewGuid());
            string path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(dir);
            try
            {
                // cmd.exe here reads the command line, fills standard error past a pipe's buffer, then echoes the line.
                string cmd = Path.Combine(dir, "cmd.exe");
                // The script writes 200000 bytes to standard error, more than a pipe buffer holds,
                // before it prints anything on standard output; a reader that drained only
                // standard output would leave the script blocked and never get its line.
                File.WriteAllText(cmd, "#!/bin/sh\nread line\nhead -c 200000 /dev/zero | tr '\\0' e >&2\necho \"ran $line\"\n");
                System.Diagnostics.Process.Start("chmod", "+x " + cmd).WaitForExit();
                // Putting the directory first on PATH, with the Unix separator, makes this script
                // the cmd.exe that ExeCmd starts.
                Environment.SetEnvironmentVariable("PATH", dir + ":" + path);

                Task<string> run = Task.Run(() => SystemHelper.ExeCmd("dir"));
                // WhenAny against a 20-second delay turns a hang into a failed assertion instead
                // of a stuck test.
                Assert.Same(run, await Task.WhenAny(run, Task.Delay(20000)));
                // The expected text shows the command reaches the child on standard input with
                // &exit appended.
                Assert.Equal("ran dir&exit", (await run).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }
    }
}
