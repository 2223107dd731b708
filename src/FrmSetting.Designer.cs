namespace Avatar
{
    partial class FrmSetting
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
            this.lblLayoutMode = new DevExpress.XtraEditors.LabelControl();
            this.rgrpLayoutMode = new DevExpress.XtraEditors.RadioGroup();
            this.lblOrientation = new DevExpress.XtraEditors.LabelControl();
            this.rgrpOrientation = new DevExpress.XtraEditors.RadioGroup();
            this.lblRowCount = new DevExpress.XtraEditors.LabelControl();
            this.txtRowCount = new DevExpress.XtraEditors.TextEdit();
            this.lblItemSize = new DevExpress.XtraEditors.LabelControl();
            this.txtItemSize = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rgrpLayoutMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrpOrientation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemSize.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLayoutMode
            // 
            this.lblLayoutMode.Location = new System.Drawing.Point(20, 26);
            this.lblLayoutMode.Name = "lblLayoutMode";
            this.lblLayoutMode.Size = new System.Drawing.Size(70, 18);
            this.lblLayoutMode.TabIndex = 0;
            this.lblLayoutMode.Text = "布局模式";
            // 
            // rgrpLayoutMode
            // 
            this.rgrpLayoutMode.Location = new System.Drawing.Point(100, 20);
            this.rgrpLayoutMode.Name = "rgrpLayoutMode";
            this.rgrpLayoutMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "默认"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自适应")});
            this.rgrpLayoutMode.Size = new System.Drawing.Size(220, 28);
            this.rgrpLayoutMode.TabIndex = 1;
            // 
            // lblOrientation
            // 
            this.lblOrientation.Location = new System.Drawing.Point(20, 66);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(70, 18);
            this.lblOrientation.TabIndex = 2;
            this.lblOrientation.Text = "排列方向";
            // 
            // rgrpOrientation
            // 
            this.rgrpOrientation.Location = new System.Drawing.Point(100, 60);
            this.rgrpOrientation.Name = "rgrpOrientation";
            this.rgrpOrientation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "水平"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "垂直")});
            this.rgrpOrientation.Size = new System.Drawing.Size(220, 28);
            this.rgrpOrientation.TabIndex = 3;
            // 
            // lblRowCount
            // 
            this.lblRowCount.Location = new System.Drawing.Point(20, 106);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(70, 18);
            this.lblRowCount.TabIndex = 4;
            this.lblRowCount.Text = "行数";
            // 
            // txtRowCount
            // 
            this.txtRowCount.Location = new System.Drawing.Point(100, 102);
            this.txtRowCount.Name = "txtRowCount";
            this.txtRowCount.Size = new System.Drawing.Size(220, 24);
            this.txtRowCount.TabIndex = 5;
            // 
            // lblItemSize
            // 
            this.lblItemSize.Location = new System.Drawing.Point(20, 146);
            this.lblItemSize.Name = "lblItemSize";
            this.lblItemSize.Size = new System.Drawing.Size(70, 18);
            this.lblItemSize.TabIndex = 6;
            this.lblItemSize.Text = "按钮大小";
            // 
            // txtItemSize
            // 
            this.txtItemSize.Location = new System.Drawing.Point(100, 142);
            this.txtItemSize.Name = "txtItemSize";
            this.txtItemSize.Size = new System.Drawing.Size(220, 24);
            this.txtItemSize.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(100, 186);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 32);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmSetting
            // 
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(344, 236);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtItemSize);
            this.Controls.Add(this.lblItemSize);
            this.Controls.Add(this.txtRowCount);
            this.Controls.Add(this.lblRowCount);
            this.Controls.Add(this.rgrpOrientation);
            this.Controls.Add(this.lblOrientation);
            this.Controls.Add(this.rgrpLayoutMode);
            this.Controls.Add(this.lblLayoutMode);
            this.Font = new System.Drawing.Font("宋体", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置（可按 Esc 键关闭窗口）";
            this.Load += new System.EventHandler(this.FrmSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSetting_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rgrpLayoutMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrpOrientation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemSize.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblLayoutMode;
        private DevExpress.XtraEditors.RadioGroup rgrpLayoutMode;
        private DevExpress.XtraEditors.LabelControl lblOrientation;
        private DevExpress.XtraEditors.RadioGroup rgrpOrientation;
        private DevExpress.XtraEditors.LabelControl lblRowCount;
        private DevExpress.XtraEditors.TextEdit txtRowCount;
        private DevExpress.XtraEditors.LabelControl lblItemSize;
        private DevExpress.XtraEditors.TextEdit txtItemSize;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
