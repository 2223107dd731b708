/*
 * Edits four Main-section ini values for the tile layout. Load reads them into the controls; Save
 * validates them, writes them back and then asks FrmMain.Instance to reapply the layout. Escape
 * closes the form because KeyPreview sends key presses to the form before its controls.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 设置按钮的布局、方向、行数和大小
    /// </summary>
    public partial class FrmSetting : XtraForm
    {
        #region 构造方法

        public FrmSetting()
        {
            InitializeComponent();
        }

        #endregion

        #region 实例事件

        private void FrmSetting_Load(object sender, EventArgs e)
        {
            // 0 为默认/水平，其他值为自适应/垂直，与 FrmMain.ApplyTileSetting 一致
            rgrpLayoutMode.SelectedIndex = IniHelper.GetInt("Main", "LayoutMode", 0) == 0 ? 0 : 1;
            rgrpOrientation.SelectedIndex = IniHelper.GetInt("Main", "Orientation", 0) == 0 ? 0 : 1;
            // Missing keys fall back to 10 rows and an item size of 45.
            txtRowCount.Text = IniHelper.GetInt("Main", "RowCount", 10).ToString();
            txtItemSize.Text = IniHelper.GetInt("Main", "ItemSize", 45).ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int rowCount, itemSize;
            // Both numbers must parse after trimming and be at least 1: " 12 " passes as 12, while
            // 0, -3 or abc stop the save with nothing written.
            if (!int.TryParse(txtRowCount.Text.Trim(), out rowCount) || !int.TryParse(txtItemSize.Text.Trim(), out itemSize)
                || rowCount < 1 || itemSize < 1)
            {
                MB.Error("行数和按钮大小必须填写正整数！");
                return;
            }

            IniHelper.WriteInt("Main", "LayoutMode", rgrpLayoutMode.SelectedIndex);
            IniHelper.WriteInt("Main", "Orientation", rgrpOrientation.SelectedIndex);
            IniHelper.WriteInt("Main", "RowCount", rowCount);
            IniHelper.WriteInt("Main", "ItemSize", itemSize);
            // Runs only after all four writes, once the new values are stored.
            FrmMain.Instance.ApplyTileSetting();
            this.Close();
        }

        private void FrmSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        #endregion
    }
}
