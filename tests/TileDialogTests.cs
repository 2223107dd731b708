/*
 * Edits one tile through its dialog and checks that the caption, size and background change on the
 * tile at once, then restarts the main window to show they and the text colour are kept. The
 * dialog is answered by an On handler set before the right-click that opens it.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using Xunit;

namespace Avatar.Tests
{
    public class TileDialogTests
    {
        [Fact]
        public void ATilesCaptionSizeAndColoursChangeAtOnceAndTheColoursComeBack()
        {
            Ui.Run(ui =>
            {
                FrmMain main = ui.StartMain();
                TileItem tile = Ui.Get<TileItem>(main, "tileItem5");
                ui.On<FrmItem>(f =>
                {
                    Assert.Equal("主持音效", f.txtGroupText.Text);
                    Assert.Equal("5众人笑声2.mp3", f.txtSoundPath.Text);
                    f.txtItemText.Text = "新标题";
                    // Index 3 of the size group is expected to give TileItemSize.Large.
                    f.rgrpItemSize.SelectedIndex = 3;
                    f.ceBackColor.Color = Color.Orange;
                    f.ceForeColor.Color = Color.Black;
                    f.btnClose.PerformClick();
                });
                Ui.Raise(main.tileControl1, "RightItemClick", new TileItemEventArgs(tile));

                Assert.Equal("新标题", tile.Text);
                Assert.Equal(TileItemSize.Large, tile.ItemSize);
                // Colours are compared by ARGB value, since Color equality also compares whether a
                // colour is named.
                Assert.Equal(Color.Orange.ToArgb(), tile.AppearanceItem.Normal.BackColor.ToArgb());
                main.Close();

                main = ui.StartMain();
                tile = Ui.Get<TileItem>(main, "tileItem5");
                Assert.Equal("新标题", tile.Text);
                Assert.Equal(TileItemSize.Large, tile.ItemSize);
                Assert.Equal(Color.Orange.ToArgb(), tile.AppearanceItem.Normal.BackColor.ToArgb());
                Assert.Equal(Color.Black.ToArgb(), tile.AppearanceItem.Normal.ForeColor.ToArgb());
            });
        }
    }
}
