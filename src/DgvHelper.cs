/*
 * Static helpers for WinForms DataGridView grids: clearing and copying cell values, styling,
 * building columns, swapping rows in a bound DataTable, reading typed cell values and keeping
 * column layout in a database table. Column definitions live in tb_DataGridView rows whose Title
 * contains the grid's Name. InitColumn loads them ordered by Sort, SaveStyle writes back display
 * order and width, and the header popup menu writes IsVisible. The grid's Name must therefore be
 * set before these calls, and the readers can only use column names that InitColumn or AddColumn
 * created. GetId and GetIds need a column named "Id". Setting hooks RowPostPaint so the row header
 * shows a 1-based row number.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows;
using System.Windows.Forms;

using Color = System.Drawing.Color;

namespace Avatar
{
    /// <summary>
    /// DataGridView帮助类
    /// </summary>
    public abstract class DgvHelper
    {
        #region 编辑操作类

        /// <summary>
        /// 清除当前行
        /// </summary>
        /// <param name="dgv"></param>
        public static void CleanCurrRow(DataGridView dgv)
        { for (int i = 0; i < dgv.ColumnCount; i++) dgv.Rows[dgv.CurrentRow.Index].Cells[i].Value = ""; }

        /// <summary>
        /// 清除所有行
        /// </summary>
        /// <param name="dgv"></param>
        public static void CleanAllRow(DataGridView dgv)
        {
            // Only the cell values are blanked, never the rows themselves, so RowCount is the same
            // afterwards.
            for (int r = 0; r < dgv.RowCount; r++)
            {
                for (int i = 0; i < dgv.ColumnCount; i++) dgv.Rows[r].Cells[i].Value = "";
            }
        }

        /// <summary>
        /// Copy当前单元格到下方所有单元格
        /// </summary>
        /// <param name="dgv"></param>
        public static void CopyCurrCellToBelow(DataGridView dgv)
        {
            // The value is read once and written down the same column from the current row to the
            // last one, the current row included. For example, with the current cell in row 2,
            // column 3 of a 5-row grid, rows 2, 3 and 4 get the value and rows 0 and 1 are
            // untouched.
            object obj = dgv.CurrentCell.Value;
            for (int r = dgv.CurrentRow.Index; r < dgv.RowCount; r++)
            {
                dgv.Rows[r].Cells[dgv.CurrentCell.ColumnIndex].Value = obj;
            }
        }

        #endregion

        #region 界面初始化类

        /// <summary>
        /// 初始化全选按钮的事件
        /// </summary> 
        public static void InitSelectButton(DevExpress.XtraEditors.SimpleButton btnSelect, DataGridView dgv)
        {
            //如果已经全选，则全不选

            if (btnSelect.Text == "全选")
            {
                // The button caption itself holds the toggle state. While it reads "全选" a click
                // selects all and changes it; any other caption makes the click clear the
                // selection and reset the caption.
                btnSelect.Text = "全不选";
                dgv.SelectAll();
            }
            else
            {
                btnSelect.Text = "全选";
                dgv.ClearSelection();
            }
        }

        /// <summary>
        /// 基本设置
        /// </summary>
        /// <param name="dgv"></param>
        public static void Setting(DataGridView dgv, bool isFullRowSelect = true, bool isReadOnly = true)
        {
            // Call this once per grid, after its columns exist. The last-column fill step below
            // only sees the columns present now, and every call subscribes RowPostPaint again.
            dgv.ReadOnly = isReadOnly;

            //设置整体界面风格
            dgv.BackgroundColor = Color.FromArgb(207, 221, 238);                    //背景色
            dgv.BorderStyle = BorderStyle.None;                                     //边框

            //设置列外观
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(207, 221, 238); //列外观
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;					//列外观

            //设置列表头的高度
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // DisableResizing has to be set before the height, because in an auto-size mode the
            // assigned ColumnHeadersHeight is not kept.
            dgv.ColumnHeadersHeight = 40;

            //最后一列自动填充整个宽度
            if (dgv.ColumnCount > 0) dgv.Columns[dgv.ColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            //设置行外观
            dgv.RowTemplate.Height = 45;
            // The RowTemplate height set above only applies to rows created afterwards. The
            // 45-pixel header leaves room for the number that RowPostPaint draws 20 pixels in from
            // the row's left edge.
            dgv.RowHeadersWidth = 45;
            dgv.RowHeadersDefaultCellStyle.BackColor = Color.FromArgb(207, 221, 238);
            dgv.RowHeadersDefaultCellStyle.SelectionBackColor = Color.Cornsilk;
            dgv.RowHeadersDefaultCellStyle.SelectionForeColor = Color.Black;

            //默认选中行背景色
            dgv.DefaultCellStyle.SelectionBackColor = Color.Cornsilk;
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;

            //禁止删除、增加行
            dgv.AllowUserToAddRows = false;
            // With adding turned off there is no placeholder new row, so RowCount equals the
            // number of real rows. MoveDown's last-row test and CleanAllRow rely on that.
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;//禁止拖动行

            //允许修改表头样式
            dgv.EnableHeadersVisualStyles = false;

            //全行选择或单格选择
            dgv.SelectionMode = isFullRowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;

            //在每行的第一个单元上面显示行号
            dgv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(RowPostPaint);
        }

        /// <summary>
        /// 增加行
        /// </summary>
        /// <param name="dgv"></param>
        public static void AddRows(DataGridView dgv)
        {
            // Adds ten blank rows at once. Rows.Add is only allowed on a grid that has no
            // DataSource.
            dgv.Rows.Add(10);
        }

        /// <summary>
        /// 增加列
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="name"></param>
        /// <param name="headerText"></param>
        /// <param name="width"></param>
        /// <param name="isVisible"></param>
        public static void AddColumn(DataGridView dgv, string name, string headerText, int width, bool isVisible = true)
        {
            // Name and DataPropertyName both take name. When the grid is bound, the column then
            // shows the field of that name, and the GetString/GetInt readers can use the same
            // name. For example, AddColumn(dgv, "Id", "编号", 60, false) gives a hidden column that
            // GetId can read.
            DataGridViewTextBoxColumn dgvColumn = new DataGridViewTextBoxColumn();
            dgvColumn.Name = name;
            dgvColumn.DataPropertyName = name;
            dgvColumn.HeaderText = headerText;
            dgvColumn.Visible = isVisible;
            dgvColumn.Width = width;
            dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止点击表头排序
            dgv.Columns.Add(dgvColumn);
        }

        /// <summary>
        /// 初始化表格列
        /// </summary>
        /// <param name="dgv"></param>
        public static void InitColumn(DataGridView dgv, bool isFullRowSelect = false, bool isReadOnly = false)
        {
            // Any columns already on the grid are removed first. With AutoGenerateColumns off, a
            // later Bind adds no columns for fields that have no row in tb_DataGridView.
            dgv.Columns.Clear();

            //禁止添加
            dgv.AllowUserToAddRows = false;

            //不自动创建列
            dgv.AutoGenerateColumns = false;

            dgv.ReadOnly = isReadOnly;
            // EditOnEnter starts editing as soon as a cell gets focus. When isReadOnly is true no
            // editing happens.
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;//选中直接编辑单元格
            dgv.AllowUserToOrderColumns = true;//允许拖动列头和更改列的先后顺序

            if (isFullRowSelect)
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;//全行选择
            else
                dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;   //单格选择

            // The LIKE match is a substring match. A grid named "dgvA" also loads rows whose Title
            // contains "dgvAB". Doubling apostrophes keeps a quote in the grid name inside the SQL
            // literal.
            StringBuilder sb = new StringBuilder();
            sb.Append(" select *                             ");
            sb.Append(" from  tb_DataGridView                ");
            sb.Append(" where Title like '%" + dgv.Name.Replace("'", "''") + "%'");
            sb.Append(" order by Sort                        ");

            //设置显示样式
            using (DataTable tableCols = DBHelper.GetDataTable(sb.ToString()))
            {
                // Each result row becomes one non-sortable text column, added in Sort order.
                // ColumnName is used as both the name and the bound field. A DBNull in Width or
                // IsVisible makes Convert throw, and nothing here catches it, so the exception
                // reaches the caller.
                for (int j = 0; j < tableCols.Rows.Count; j++)
                {
                    DataGridViewTextBoxColumn dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = tableCols.Rows[j]["ColumnName"].ToString();
                    dgvColumn.DataPropertyName = tableCols.Rows[j]["ColumnName"].ToString();
                    dgvColumn.HeaderText = tableCols.Rows[j]["ColumnText"].ToString();
                    dgvColumn.Width = Convert.ToInt32(tableCols.Rows[j]["Width"]);
                    dgvColumn.Visible = Convert.ToBoolean(tableCols.Rows[j]["IsVisible"]);
                    dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止点击表头排序
                    dgv.Columns.Add(dgvColumn);
                }
            }
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="dgv"></param>
        public static void Bind(DataGridView dgv, StringBuilder sql)
        {
            // Any failure while querying or binding is shown in an error box prefixed
            // "DgvHelper.Bind: ", and the caller sees no exception.
            try
            {
                using (DataTable dt = DBHelper.GetDataTable(sql.ToString()))
                {
                    // AutoGenerateColumns is only switched off after this assignment. A grid that
                    // has not gone through InitColumn or an earlier Bind therefore gets one column
                    // per field from this binding.
                    dgv.DataSource = dt;
                }

                //为了执行输入TextBox的错误检验功能，必须添加下面的语句来防止意外的添加行活动发生
                dgv.AutoGenerateColumns = false;

                //清除选择
                dgv.ClearSelection();
            }
            catch (Exception ex)
            {
                MB.Error("DgvHelper.Bind: " + ex.Message);
            }
        }

        #endregion

        #region 数据源操作类

        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="dgv"></param>
        public static void MoveUp(DataGridView dgv)
        {
            // The row is swapped with the one above it inside the DataTable. The cast requires
            // DataSource to be a DataTable itself, and grid indices must equal table indices, so
            // the grid must be unsorted and unfiltered. The top row (a = 0) returns at once.
            int a = dgv.CurrentRow.Index;//当前行索引
            if (a <= 0) return;
            using (DataTable dt = (DataTable)dgv.DataSource)
            {
                // Both rows are copied into new rows, removed, and then reinserted in swapped
                // order. Row a is removed before a - 1 so that a - 1 still points to the row
                // above. Example with a = 3: rows 2 and 3 are copied, row 3 then row 2 are
                // removed, the old row 3 is inserted at 2 and the old row 2 at 3. RemoveAt takes
                // the rows out of the table instead of marking them deleted, and the reinserted
                // rows are new rows.
                DataRow dr1 = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count; i++) dr1[i] = dt.Rows[a - 1][i];
                DataRow dr2 = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count; i++) dr2[i] = dt.Rows[a][i];
                dt.Rows.RemoveAt(a);
                dt.Rows.RemoveAt(a - 1);
                dt.Rows.InsertAt(dr2, a - 1);
                dt.Rows.InsertAt(dr1, a);
                dgv.DataSource = dt;
                //清除选择
                dgv.ClearSelection();
                //选中当前单元格
                dgv.Rows[a - 1].Selected = true;
                // The selection and current cell follow the moved record into row a - 1, so
                // repeated calls keep moving the same record upward.
                dgv.CurrentCell = dgv.Rows[a - 1].Cells[dgv.FirstDisplayedCell.ColumnIndex];
            }
        }

        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="dgv"></param>
        public static void MoveDown(DataGridView dgv)
        {
            // This mirrors MoveUp: the current row swaps with the row below, and nothing happens
            // on the last row.
            int a = dgv.CurrentRow.Index;//当前行索引
            if (dgv.CurrentRow.Index == dgv.RowCount - 1) return;
            using (DataTable dt = (DataTable)dgv.DataSource)
            {
                DataRow dr1 = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count; i++) dr1[i] = dt.Rows[a][i];
                DataRow dr2 = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count; i++) dr2[i] = dt.Rows[a + 1][i];
                // Row a + 1 is removed before row a so the lower index stays valid. Example with a
                // = 1: rows 2 then 1 are removed, the old row 2 is inserted at 1 and the old row 1
                // at 2.
                dt.Rows.RemoveAt(a + 1);
                dt.Rows.RemoveAt(a);
                dt.Rows.InsertAt(dr2, a);
                dt.Rows.InsertAt(dr1, a + 1);
                dgv.DataSource = dt;
                //清除选择
                dgv.ClearSelection();
                //选中当前单元格
                dgv.Rows[a + 1].Selected = true;
                // The current cell moves to row a + 1 in the first displayed column, so the moved
                // record stays current.
                dgv.CurrentCell = dgv.Rows[a + 1].Cells[dgv.FirstDisplayedCell.ColumnIndex];
            }
        }

        #endregion

        #region 获取DataGridView的值

        /// <summary>
        /// 获取当前行的编号
        /// </summary>
        public static string GetId(DataGridView dgv)
        {
            //当前行不存在
            if (dgv.CurrentRow == null) return "";
            // The Id is wrapped in single quotes so it can be pasted into SQL text. Id 7 gives
            // "'7'". With no current row the result is "" and has no quotes.
            return "'" + Convert.ToString(dgv.CurrentRow.Cells["Id"].Value) + "'";
        }

        /// <summary>
        /// 获取批量选中行的编号
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public static string GetIds(DataGridView dgv)
        {
            // The result is a comma-separated list of quoted Ids in SelectedRows order, for
            // example "'3','1'", and "" when nothing is selected. SelectedRows only holds
            // whole-row selections, so in CellSelect mode it stays empty even when cells are
            // selected.
            string result = "";

            for (int i = 0; i < dgv.SelectedRows.Count; i++)
            {
                result += "'" + Convert.ToString(dgv.SelectedRows[i].Cells["Id"].Value) + "'";

                if (i < dgv.SelectedRows.Count - 1)
                    result += ",";
            }

            return result;
        }

        /// <summary>
        /// 获取当前行的字符串值
        /// </summary>
        public static string GetString(DataGridView dgv, string fieldName)
        {
            // Returns "" when there is no current row. A null or DBNull cell also comes back as
            // "".
            return dgv.CurrentRow != null ? Convert.ToString(dgv.CurrentRow.Cells[fieldName].Value) : "";
        }

        /// <summary>
        /// 获取指定行的字符串值
        /// </summary>
        public static string GetString(DataGridView dgv, int row, string fieldName)
        {
            object obj = dgv.Rows[row].Cells[fieldName].Value;
            // Unlike the current-row overload, an empty or null cell returns null instead of "". A
            // bad row index or an unknown column name throws, because nothing catches it here.
            return string.IsNullOrEmpty(Convert.ToString(obj)) ? null : Convert.ToString(obj);
        }

        /// <summary>
        /// 获取指定行的decimal数值
        /// </summary>
        public static decimal GetDecimal(DataGridView dgv, int row, string fieldName)
        {
            // A null cell converts to 0, and an empty or DBNull cell throws and returns 0; a
            // negative value such as -5 converts as it is.
            try { return Convert.ToDecimal(dgv.Rows[row].Cells[fieldName].Value); }
            catch { return 0; }
        }

        /// <summary>
        /// 获取当前行的decimal数值
        /// </summary>
        public static decimal GetDecimal(DataGridView dgv, string fieldName)
        {
            // Returns 0 when there is no current row and also when the cell cannot be converted.
            // The row-index overload above behaves the same way.
            try { return dgv.CurrentRow != null ? Convert.ToDecimal(dgv.CurrentRow.Cells[fieldName].Value) : 0; }
            catch { return 0; }
        }

        /// <summary>
        /// 获取指定行的Int数值
        /// </summary>
        public static int GetInt(DataGridView dgv, int row, string fieldName)
        {
            // Every failure gives 0, including a row index out of range. Text such as "3.5" fails
            // and gives 0, while a double 3.5 in the cell is rounded to even, giving 4.
            try { return Convert.ToInt32(dgv.Rows[row].Cells[fieldName].Value); }
            catch { return 0; }
        }

        /// <summary>
        /// 获取当前行的Int数值
        /// </summary>
        public static int GetInt(DataGridView dgv, string fieldName)
        {
            // This has no try/catch, unlike the other numeric readers, so text that does not parse
            // throws. An empty or null cell is read as "0".
            return dgv.CurrentRow != null ? Convert.ToInt32(Convert.ToString(dgv.CurrentRow.Cells[fieldName].Value).PadLeft(1, '0')) : 0;
        }

        /// <summary>
        /// 删除被选中的行
        /// </summary> 
        public static void DeleteSelectedRows(DataGridView dgv)
        {
            // The loop walks SelectedRows from the end because each removal shrinks that
            // collection. With three selected rows it removes SelectedRows[2], then [1], then [0],
            // and each index is still valid when used.
            for (int i = dgv.SelectedRows.Count; i > 0; i--)
            {
                dgv.Rows.Remove(dgv.SelectedRows[i - 1]);
            }
        }

        #endregion

        #region 保存表列样式

        /// <summary>
        /// 保存表格样式到数据库
        /// </summary>
        /// <param name="sender"></param> 
        public static void SaveStyle(object sender)
        {
            // sender has to be a DataGridView. For any other object the as-cast gives null and the
            // first ColumnCount access throws.
            DataGridView dgv = sender as DataGridView;
            StringBuilder sql = new StringBuilder();

            string columnName = "";
            int columnSort = 0;
            int width = 0;

            for (int i = 0; i < dgv.ColumnCount; i++)
            {
                //取字段属性

                columnName = dgv.Columns[i].Name;
                // DisplayIndex is stored as Sort, so a column the user dragged into third place
                // gets Sort = 2. InitColumn's "order by Sort" then recreates that order next time.
                columnSort = dgv.Columns[i].DisplayIndex;
                width = dgv.Columns[i].Width;

                // One UPDATE per column is appended, each ending in ';', and the whole batch goes
                // to ExecuteSql in a single call. The Title condition is the same substring match
                // as in InitColumn.
                sql.Append(" update tb_DataGridView set ");
                sql.Append(" Sort              =" + columnSort + ",");
                sql.Append(" Width             =" + width);
                sql.Append(" where ColumnName  ='" + columnName.Replace("'", "''") + "'");
                sql.Append(" and Title like '%" + dgv.Name.Replace("'", "''") + "%';");
            }

            DBHelper.ExecuteSql(sql);
        }

        #endregion

        #region 设置列显示与隐藏

        /// <summary>
        /// 自定义DataGridView的上下文菜单
        /// </summary>
        public static void ShowHeaderMenu(object sender, DevExpress.XtraBars.PopupMenu popupMenu, Point mousePosition)
        {
            // The menu is rebuilt on every call: old links are cleared, a caption item is added,
            // then one check item per column, hidden columns included, checked according to the
            // column's current Visible value.
            DataGridView dgv = sender as DataGridView;
            popupMenu.ClearLinks();

            DevExpress.XtraBars.BarHeaderItem hdrItem = new DevExpress.XtraBars.BarHeaderItem();
            hdrItem.Caption = "设置列显示或隐藏";
            popupMenu.AddItem(hdrItem);

            DevExpress.XtraBars.BarCheckItem[] barCheckItems = new DevExpress.XtraBars.BarCheckItem[dgv.ColumnCount];

            for (int i = 0; i < dgv.ColumnCount; i++)
            {
                barCheckItems[i] = new DevExpress.XtraBars.BarCheckItem();

                // BarCheckItem_Click reads these three values back: the grid from Tag, the grid's
                // Name from Description and the column's Name from Name.
                barCheckItems[i].Tag = dgv;
                barCheckItems[i].Description = dgv.Name;
                barCheckItems[i].Name = dgv.Columns[i].Name;
                barCheckItems[i].Caption = dgv.Columns[i].HeaderText;
                barCheckItems[i].Checked = dgv.Columns[i].Visible;

                barCheckItems[i].ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItem_Click);
            }

            popupMenu.AddItems(barCheckItems);

            // mousePosition is passed to ShowPopup unchanged, so the caller decides which
            // coordinates it is in.
            popupMenu.ShowPopup(mousePosition);
        }

        /// <summary>
        /// 设置列的显示与隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void BarCheckItem_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The item's Checked value at the moment ItemClick fires is used for both the stored
            // flag and the column's Visible. bool.ToString() writes 'True' or 'False', and
            // InitColumn reads that text back with Convert.ToBoolean.
            StringBuilder sql = new StringBuilder();
            sql.Append(" update tb_DataGridView ");
            sql.Append(" set    IsVisible   ='" + (e.Item as DevExpress.XtraBars.BarCheckItem).Checked + "'");
            sql.Append(" where  ColumnName  ='" + e.Item.Name.Replace("'", "''") + "'");
            sql.Append(" and    Title like '%" + e.Item.Description.Replace("'", "''") + "%'");

            (e.Item.Tag as DataGridView).Columns[e.Item.Name].Visible = (e.Item as DevExpress.XtraBars.BarCheckItem).Checked;
            DBHelper.Update(sql);
        }

        #endregion

        #region DataGridView行号

        /// <summary>
        /// RowPostPaint
        /// </summary>
        public static void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // The number is 1-based, so the first row shows "1". It is drawn 20 pixels right
                // of and 4 pixels below the row's top-left corner, in the grid's default cell font
                // and the row header's text colour. The brush is disposed right after drawing.
                string rowIdx = (e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture);
                Font font = (sender as DataGridView).DefaultCellStyle.Font;
                SolidBrush b = new SolidBrush((sender as DataGridView).RowHeadersDefaultCellStyle.ForeColor);
                float x = e.RowBounds.Location.X + 20;//稳定宽度，不然会导致行号变小或变大
                float y = e.RowBounds.Location.Y + 4; //稳定高度

                e.Graphics.DrawString(rowIdx, font, b, x, y);
                b.Dispose();
            }
            catch (Exception ex)
            {
                MB.Error("DgvHelper.RowPostPaint: " + ex.Message);
            }
        }

        #endregion

        #region 设置弹出子窗体位置

        /// <summary>
        /// 设置弹出子窗体位置
        /// </summary> 
        public static void SetPopupDgvPosition(DataGridView dgvFather, DataGridView dgvChild, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header was clicked, and the child grid is left where it is.
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;

            //窗体Left、Top相对屏幕定位，单元格相对控件左上角定位，所以需要换算

            int dgvLeft = dgvFather.Location.X;
            int dgvTop = dgvFather.Location.Y;
            // The cell rectangle is relative to the parent grid, and the grid's Location is
            // relative to its container. The sum therefore places the child in that same
            // container. Example: parent at (100, 50) with the cell at (30, 40) gives Left = 100 +
            // 30 - 60 = 70 and Top = 50 + 40 + 27 = 117. A cell that is not displayed has an empty
            // rectangle, so only the fixed offsets apply.
            int cellLeft = dgvFather.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X;
            int cellTop = dgvFather.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;

            int left = dgvLeft + cellLeft - 60;
            int top = dgvTop + cellTop + 27;

            dgvChild.Left = left;
            dgvChild.Top = top;
        }

        #endregion
    }
}
