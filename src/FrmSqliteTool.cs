/*
 * Runs SQL typed by the user against the application's database. Text that starts with select, in
 * any case, is bound into the grid through DgvHelper. Anything else goes to DBHelper.ExecuteSql
 * and reports the affected row count, and errors on that path are shown instead of thrown.
 */
using System;
using System.Text;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 在本软件的数据库上执行SQL语句
    /// </summary>
    public partial class FrmSqliteTool : XtraForm
    {
        #region 构造方法

        public FrmSqliteTool()
        {
            InitializeComponent();
            DgvHelper.Setting(dgvResult);
        }

        #endregion

        #region 实例事件

        private void btnRun_Click(object sender, EventArgs e)
        {
            string sql = memoSql.Text.Trim();
            if (sql.Length == 0)
                return;

            // 查询语句显示在表格中，其他语句显示影响的行数
            if (sql.StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                // Clearing the source and turning AutoGenerateColumns back on lets the grid build
                // columns that match the new result's shape.
                dgvResult.DataSource = null;
                dgvResult.AutoGenerateColumns = true;
                DgvHelper.Bind(dgvResult, new StringBuilder(sql));
                lblResult.Text = string.Format("查询到 {0} 行", dgvResult.RowCount);
                return;
            }
            try
            {
                lblResult.Text = string.Format("执行成功，影响 {0} 行", DBHelper.ExecuteSql(new StringBuilder(sql)));
            }
            catch (Exception ex)
            {
                lblResult.Text = "执行出错";
                MB.Error(ex.Message);
            }
        }

        #endregion
    }
}
