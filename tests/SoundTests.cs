/*
 * Drives the main window's tiles, stop item, volume bar, top-most switch and hot-key dialog, and
 * follows playback through the lines printed to standard output, which Played captures. Sounds are
 * short silent WAV files that Ui.WriteSound writes under the names the tiles expect; a tile with
 * no file plays nothing. Two tests close the main window and start it again to show that volume,
 * top-most, size and hot keys are kept between starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace Avatar.Tests
{
    public class SoundTests
    {
        private static TileItem Tile(FrmMain main, string name)
        {
            return Ui.Get<TileItem>(main, name);
        }

        /// <summary>
        /// Runs action with Console.Out swapped for a StringWriter and returns what was written;
        /// finally puts the old writer back even when action throws, so later output is not lost.
        /// </summary>
        private static string Played(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try { action(); }
            finally { Console.SetOut(console); }
            return output.ToString();
        }

        [Fact]
        public void ClickingATilePlaysItsSoundAndStopStopsIt()
        {
            Ui.Run(ui =>
            {
                FrmMain main = ui.StartMain();
                // Five seconds of sound keep it playing until stop is pressed below, where the
                // reported position must be under 5 s.
                Ui.WriteSound("1主持笑声.mp3", 5);

                string line = Played(() => Ui.Raise(main.tileControl1, "ItemClick", new TileItemEventArgs(Tile(main, "tileItem1"))));

                // 80% is the volume on a fresh start.
                Assert.Contains("1主持笑声.mp3 volume 80%", line);
                Assert.Equal(PlayStates.Playing, BASSHelper.PlayState);

                BarItem stop = Ui.Get<BarItem>(main, "barBtnStop");
                Assert.Matches(@"BASS stop: .*1主持笑声\.mp3 at [0-4]\.\ds", Played(() => Ui.Raise(stop, "ItemClick", new ItemClickEventArgs(stop, null))));
                Assert.Equal(PlayStates.Stopped, BASSHelper.PlayState);
                // Stopping again when nothing plays prints nothing.
                Assert.Equal("", Played(() => Ui.Raise(stop, "ItemClick", new ItemClickEventArgs(stop, null))));
            });
        }

        [Fact]
        public void ATileWhoseFileIsMissingPlaysNothing()
        {
            Ui.Run(ui =>
            {
                FrmMain main = ui.StartMain();
                // No file was written for tileItem2, so the click must print nothing and show no
                // message.
                string line = Played(() => Ui.Raise(main.tileControl1, "ItemClick", new TileItemEventArgs(Tile(main, "tileItem2"))));
                Assert.Equal("", line);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void VolumeTopMostAndSizeComeBackAtTheNextStart()
        {
            Ui.Run(ui =>
            {
                FrmMain main = ui.StartMain();
                // The volume bar is not looked up by field name; it is found as the single
                // TrackBar among all nested controls.
                TrackBar volume = Controls(main).OfType<TrackBar>().Single();
                volume.Value = 30;
                Assert.Equal(30, BASSHelper.Volume);
                BarToggleSwitchItem topMost = Ui.Get<BarToggleSwitchItem>(main, "barToggleTopMost");
                topMost.Checked = false;
                // Checked is set first and then ItemClick is raised, as a user's click does both.
                Ui.Raise(topMost, "ItemClick", new ItemClickEventArgs(topMost, null));
                main.Size = new System.Drawing.Size(700, 500);
                // Closing the window is what stores the settings that the next StartMain reads
                // back.
                main.Close();

                main = ui.StartMain();
                Assert.Equal(30, BASSHelper.Volume);
                Assert.False(main.TopMost);
                Assert.Equal(new System.Drawing.Size(700, 500), main.Size);
                Ui.WriteSound("1主持笑声.mp3", 1);
                Assert.Contains("volume 30%", Played(() => Ui.Raise(main.tileControl1, "ItemClick", new TileItemEventArgs(Tile(main, "tileItem1")))));
            });
        }

        [Fact]
        public void AHotKeySetOnATilePlaysItsSoundAndComesBackAtTheNextStart()
        {
            Ui.Run(ui =>
            {
                FrmMain main = ui.StartMain();
                Ui.WriteSound("3多人笑声.mp3", 1);
                // A caption in brackets that names no key, on a tile before the one with the hot key.
                ui.On<FrmItem>(f =>
                {
                    f.txtItemText.Text = "主持笑声[掌声]";
                    f.btnClose.PerformClick();
                });
                // An On handler runs when its form opens, and each On for FrmItem replaces the one
                // before, so the handler must be set before the right-click that opens its dialog.
                Ui.Raise(main.tileControl1, "RightItemClick", new TileItemEventArgs(Tile(main, "tileItem1")));
                ui.On<FrmItem>(f =>
                {
                    Ui.Call(f.txtHotkey, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.B));
                    Ui.Call(f.txtHotkey, "OnKeyUp", new KeyEventArgs(Keys.Control | Keys.B));
                    // Ctrl+B is typed into the hot-key box through key down and key up, then the
                    // box's button sets that key.
                    Ui.Raise(f.txtHotkey, "ButtonClick", new ButtonPressedEventArgs(f.txtHotkey.Properties.Buttons[0]));
                    f.btnClose.PerformClick();
                });
                Ui.Raise(main.tileControl1, "RightItemClick", new TileItemEventArgs(Tile(main, "tileItem3")));

                // The key is appended to the caption after a carriage return, in brackets.
                Assert.Equal("多人笑声\r[Ctrl + B]", Tile(main, "tileItem3").Text);
                // The bracketed caption on tileItem1 registered no key, so the only message is the
                // success for tileItem3.
                Assert.Equal(new[] { "设置快捷键成功！" }, ui.Messages);
                Assert.Contains("3多人笑声.mp3", Played(() => Ui.Press("ctrl+b")));
                main.Close();

                main = ui.StartMain();
                Assert.Equal("多人笑声\r[Ctrl + B]", Tile(main, "tileItem3").Text);
                Assert.Contains("3多人笑声.mp3", Played(() => Ui.Press("ctrl+b")));
                // After the restart, tileItem1's dialog offers the bracket text of its caption as
                // its key, and setting it fails with a message.
                ui.On<FrmItem>(f =>
                {
                    Assert.Equal("掌声", f.txtHotkey.Text);
                    Ui.Raise(f.txtHotkey, "ButtonClick", new ButtonPressedEventArgs(f.txtHotkey.Properties.Buttons[0]));
                    f.btnClose.PerformClick();
                });
                Ui.Raise(main.tileControl1, "RightItemClick", new TileItemEventArgs(Tile(main, "tileItem1")));
                Assert.StartsWith("设置快捷键失败：", ui.Messages.Last());
                ui.On<FrmItem>(f =>
                {
                    // Clearing the box on tileItem3 removes the key: the caption loses its bracket
                    // and Ctrl+B plays nothing.
                    Assert.Equal("Ctrl + B", f.txtHotkey.Text);
                    f.txtHotkey.Text = "";
                    Ui.Raise(f.txtHotkey, "ButtonClick", new ButtonPressedEventArgs(f.txtHotkey.Properties.Buttons[0]));
                    f.btnClose.PerformClick();
                });
                Ui.Raise(main.tileControl1, "RightItemClick", new TileItemEventArgs(Tile(main, "tileItem3")));
                Assert.Equal("取消快捷键成功！", ui.Messages.Last());
                Assert.Equal("多人笑声", Tile(main, "tileItem3").Text);
                Assert.Equal("", Played(() => Ui.Press("ctrl+b")));
            });
        }

        /// <summary>
        /// Yields every control below parent, depth first, each control before its own children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child))
                    yield return grandChild;
            }
        }
    }
}
