namespace Avatar
{
    partial class FrmSqliteTool
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.memoSql = new DevExpress.XtraEditors.MemoEdit();
            this.btnRun = new DevExpress.XtraEditors.SimpleButton();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.memoSql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // memoSql
            // 
            this.memoSql.Location = new System.Drawing.Point(12, 12);
            this.memoSql.Name = "memoSql";
            this.memoSql.Size = new System.Drawing.Size(660, 100);
            this.memoSql.TabIndex = 0;
            // 
            // btnRun
            // 
            this.btnRun.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnRun.Appearance.Options.UseFont = true;
            this.btnRun.Location = new System.Drawing.Point(12, 120);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(100, 30);
            this.btnRun.TabIndex = 1;
            this.btnRun.Text = "执行";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(124, 126);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(548, 18);
            this.lblResult.TabIndex = 2;
            // 
            // dgvResult
            // 
            this.dgvResult.Location = new System.Drawing.Point(12, 158);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.Size = new System.Drawing.Size(660, 290);
            this.dgvResult.TabIndex = 3;
            // 
            // FrmSqliteTool
            // 
            this.ClientSize = new System.Drawing.Size(684, 460);
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.memoSql);
            this.Font = new System.Drawing.Font("宋体", 10F);
            this.Name = "FrmSqliteTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SQLite";
            ((System.ComponentModel.ISupportInitialize)(this.memoSql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoSql;
        private DevExpress.XtraEditors.SimpleButton btnRun;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private System.Windows.Forms.DataGridView dgvResult;
    }
}
