/*
 * Opens the settings form over a running main window and checks that saving changes the tile
 * control at once and writes the row count to the settings file. A second form with an empty row
 * count must be refused with one message, leave the stored count at 5 and stay open.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Avatar.Tests
{
    public class SettingTests
    {
        [Fact]
        public void SettingsApplyToTheTilesAtOnceAndAnEmptyRowCountIsRefused()
        {
            Ui.Run(ui =>
            {
                FrmMain main = ui.StartMain();
                FrmSetting frm = new FrmSetting();
                frm.Show();
                Assert.Equal("10", Ui.Get<Control>(frm, "txtRowCount").Text);
                // Index 1 of the orientation group is expected to give Orientation.Vertical.
                Ui.Get<RadioGroup>(frm, "rgrpOrientation").SelectedIndex = 1;
                Ui.Get<Control>(frm, "txtRowCount").Text = "5";
                Ui.Get<Control>(frm, "txtItemSize").Text = "60";
                Ui.Get<Button>(frm, "btnSave").PerformClick();

                Assert.Equal(Orientation.Vertical, main.tileControl1.Orientation);
                Assert.Equal(5, main.tileControl1.RowCount);
                Assert.Equal(60, main.tileControl1.ItemSize);
                Assert.Equal(5, IniHelper.GetInt("Main", "RowCount"));

                frm = new FrmSetting();
                frm.Show();
                Ui.Get<Control>(frm, "txtRowCount").Text = "";
                Ui.Get<Button>(frm, "btnSave").PerformClick();
                Assert.Single(ui.Messages);
                Assert.Equal(5, IniHelper.GetInt("Main", "RowCount"));
                Assert.False(frm.IsDisposed);
            });
        }
    }
}
