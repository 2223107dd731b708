namespace Avatar
{
    partial class FrmRegMachine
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegMachine));
            this.label3 = new System.Windows.Forms.Label();
            this.lblLicense = new System.Windows.Forms.Label();
            this.lblCopyMachineID = new System.Windows.Forms.Label();
            this.picWangwang = new System.Windows.Forms.PictureBox();
            this.picQQ = new System.Windows.Forms.PictureBox();
            this.picSuccess = new System.Windows.Forms.PictureBox();
            this.picWrong = new System.Windows.Forms.PictureBox();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnReg = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.txtMachine = new DevExpress.XtraEditors.TextEdit();
            this.txtUserLicense = new DevExpress.XtraEditors.TextEdit();
            this.lblRemainingTrialDays = new DevExpress.XtraEditors.LabelControl();
            this.lblRemainingCaption = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer();
            this.lblDifferent = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnEncrypt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnHardware = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSqliteTool = new DevExpress.XtraBars.BarButtonItem();
            this.pmDeveloper = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.picWangwang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWrong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserLicense.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmDeveloper)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(215, 500);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 24);
            this.label3.TabIndex = 2;
            this.label3.Text = "机器码:";
            // 
            // lblLicense
            // 
            this.lblLicense.AutoSize = true;
            this.lblLicense.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLicense.Location = new System.Drawing.Point(215, 551);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(98, 24);
            this.lblLicense.TabIndex = 3;
            this.lblLicense.Text = "注册码:";
            this.lblLicense.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblLicense_MouseUp);
            // 
            // lblCopyMachineID
            // 
            this.lblCopyMachineID.AutoSize = true;
            this.lblCopyMachineID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCopyMachineID.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCopyMachineID.ForeColor = System.Drawing.Color.Blue;
            this.lblCopyMachineID.Location = new System.Drawing.Point(691, 500);
            this.lblCopyMachineID.Name = "lblCopyMachineID";
            this.lblCopyMachineID.Size = new System.Drawing.Size(58, 24);
            this.lblCopyMachineID.TabIndex = 5;
            this.lblCopyMachineID.Text = "复制";
            this.lblCopyMachineID.Click += new System.EventHandler(this.lblCopyMachineID_Click);
            // 
            // picWangwang
            // 
            this.picWangwang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picWangwang.Image = global::Avatar.Properties.Resources.wangwang;
            this.picWangwang.Location = new System.Drawing.Point(112, 501);
            this.picWangwang.MaximumSize = new System.Drawing.Size(77, 22);
            this.picWangwang.MinimumSize = new System.Drawing.Size(77, 22);
            this.picWangwang.Name = "picWangwang";
            this.picWangwang.Size = new System.Drawing.Size(77, 22);
            this.picWangwang.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWangwang.TabIndex = 16;
            this.picWangwang.TabStop = false;
            this.picWangwang.Click += new System.EventHandler(this.picWangwang_Click);
            // 
            // picQQ
            // 
            this.picQQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picQQ.Image = global::Avatar.Properties.Resources.qq;
            this.picQQ.Location = new System.Drawing.Point(112, 552);
            this.picQQ.MaximumSize = new System.Drawing.Size(77, 22);
            this.picQQ.MinimumSize = new System.Drawing.Size(77, 22);
            this.picQQ.Name = "picQQ";
            this.picQQ.Size = new System.Drawing.Size(77, 22);
            this.picQQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picQQ.TabIndex = 15;
            this.picQQ.TabStop = false;
            this.picQQ.Click += new System.EventHandler(this.picQQ_Click);
            // 
            // picSuccess
            // 
            this.picSuccess.Image = ((System.Drawing.Image)(resources.GetObject("picSuccess.Image")));
            this.picSuccess.Location = new System.Drawing.Point(695, 547);
            this.picSuccess.Name = "picSuccess";
            this.picSuccess.Size = new System.Drawing.Size(32, 32);
            this.picSuccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSuccess.TabIndex = 13;
            this.picSuccess.TabStop = false;
            // 
            // picWrong
            // 
            this.picWrong.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picWrong.Image = ((System.Drawing.Image)(resources.GetObject("picWrong.Image")));
            this.picWrong.Location = new System.Drawing.Point(695, 547);
            this.picWrong.Name = "picWrong";
            this.picWrong.Size = new System.Drawing.Size(32, 32);
            this.picWrong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWrong.TabIndex = 12;
            this.picWrong.TabStop = false;
            this.picWrong.Click += new System.EventHandler(this.picWrong_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.ImageOptions.Image")));
            this.btnExit.Location = new System.Drawing.Point(531, 634);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(150, 50);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "关闭界面";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnReg
            // 
            this.btnReg.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnReg.Appearance.Options.UseFont = true;
            this.btnReg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReg.ImageOptions.Image")));
            this.btnReg.Location = new System.Drawing.Point(337, 634);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(150, 50);
            this.btnReg.TabIndex = 9;
            this.btnReg.Text = "注册软件";
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.memoEdit1.EditValue = resources.GetString("memoEdit1.EditValue");
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.AllowFocused = false;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Properties.Padding = new System.Windows.Forms.Padding(20);
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(870, 450);
            this.memoEdit1.TabIndex = 25;
            // 
            // txtMachine
            // 
            this.txtMachine.EditValue = "XXXXXXXX-XXXXXXXX";
            this.txtMachine.Location = new System.Drawing.Point(337, 496);
            this.txtMachine.Name = "txtMachine";
            this.txtMachine.Properties.Appearance.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.txtMachine.Properties.Appearance.Options.UseFont = true;
            this.txtMachine.Properties.ReadOnly = true;
            this.txtMachine.Size = new System.Drawing.Size(344, 32);
            this.txtMachine.TabIndex = 28;
            // 
            // txtUserLicense
            // 
            this.txtUserLicense.EditValue = "XXXX-XXXX-XXXX-XXXX";
            this.txtUserLicense.Location = new System.Drawing.Point(337, 547);
            this.txtUserLicense.Name = "txtUserLicense";
            this.txtUserLicense.Properties.Appearance.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.txtUserLicense.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtUserLicense.Properties.Appearance.Options.UseFont = true;
            this.txtUserLicense.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserLicense.Size = new System.Drawing.Size(344, 32);
            this.txtUserLicense.TabIndex = 29;
            this.txtUserLicense.TextChanged += new System.EventHandler(this.txtUserLicense_TextChanged);
            // 
            // lblRemainingTrialDays
            // 
            this.lblRemainingTrialDays.Appearance.Font = new System.Drawing.Font("新宋体", 30F, System.Drawing.FontStyle.Bold);
            this.lblRemainingTrialDays.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblRemainingTrialDays.Appearance.Options.UseFont = true;
            this.lblRemainingTrialDays.Appearance.Options.UseForeColor = true;
            this.lblRemainingTrialDays.Location = new System.Drawing.Point(243, 634);
            this.lblRemainingTrialDays.Name = "lblRemainingTrialDays";
            this.lblRemainingTrialDays.Size = new System.Drawing.Size(52, 50);
            this.lblRemainingTrialDays.TabIndex = 30;
            this.lblRemainingTrialDays.Text = "10";
            // 
            // lblRemainingCaption
            // 
            this.lblRemainingCaption.Appearance.Font = new System.Drawing.Font("新宋体", 12F);
            this.lblRemainingCaption.Appearance.Options.UseFont = true;
            this.lblRemainingCaption.Location = new System.Drawing.Point(112, 650);
            this.lblRemainingCaption.Name = "lblRemainingCaption";
            this.lblRemainingCaption.Size = new System.Drawing.Size(140, 20);
            this.lblRemainingCaption.TabIndex = 31;
            this.lblRemainingCaption.Text = "剩余试用天数：";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblDifferent
            // 
            this.lblDifferent.Appearance.Font = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblDifferent.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDifferent.Appearance.Options.UseFont = true;
            this.lblDifferent.Appearance.Options.UseForeColor = true;
            this.lblDifferent.Location = new System.Drawing.Point(112, 597);
            this.lblDifferent.Name = "lblDifferent";
            this.lblDifferent.Size = new System.Drawing.Size(276, 20);
            this.lblDifferent.TabIndex = 32;
            this.lblDifferent.Text = "未注册软件限制: 试用 10 天";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnEncrypt,
            this.barBtnHardware,
            this.barBtnSqliteTool});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 450);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(870, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 705);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(870, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 450);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 255);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(870, 450);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 255);
            // 
            // barBtnEncrypt
            // 
            this.barBtnEncrypt.Caption = "+++加密数据库+++";
            this.barBtnEncrypt.Id = 0;
            this.barBtnEncrypt.Name = "barBtnEncrypt";
            this.barBtnEncrypt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEncrypt_ItemClick);
            // 
            // barBtnHardware
            // 
            this.barBtnHardware.Caption = "硬件信息";
            this.barBtnHardware.Id = 1;
            this.barBtnHardware.Name = "barBtnHardware";
            this.barBtnHardware.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnHardware_ItemClick);
            // 
            // barBtnSqliteTool
            // 
            this.barBtnSqliteTool.Caption = "SQLite";
            this.barBtnSqliteTool.Id = 2;
            this.barBtnSqliteTool.Name = "barBtnSqliteTool";
            this.barBtnSqliteTool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSqliteTool_ItemClick);
            // 
            // pmDeveloper
            // 
            this.pmDeveloper.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEncrypt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnHardware),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSqliteTool)});
            this.pmDeveloper.Manager = this.barManager1;
            this.pmDeveloper.Name = "pmDeveloper";
            // 
            // FrmRegMachine
            // 
            this.ClientSize = new System.Drawing.Size(870, 705);
            this.ControlBox = false;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.lblDifferent);
            this.Controls.Add(this.lblRemainingTrialDays);
            this.Controls.Add(this.lblRemainingCaption);
            this.Controls.Add(this.txtUserLicense);
            this.Controls.Add(this.txtMachine);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.picWangwang);
            this.Controls.Add(this.picQQ);
            this.Controls.Add(this.picSuccess);
            this.Controls.Add(this.picWrong);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.lblCopyMachineID);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegMachine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册软件";
            this.Load += new System.EventHandler(this.FrmRegMachine_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRegMachine_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picWangwang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWrong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserLicense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmDeveloper)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.Label lblCopyMachineID;
        private DevExpress.XtraEditors.SimpleButton btnReg;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.PictureBox picWrong;
        private System.Windows.Forms.PictureBox picSuccess;
        private System.Windows.Forms.PictureBox picQQ;
        private System.Windows.Forms.PictureBox picWangwang;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit txtMachine;
        private DevExpress.XtraEditors.TextEdit txtUserLicense;
        private DevExpress.XtraEditors.LabelControl lblRemainingTrialDays;
        private DevExpress.XtraEditors.LabelControl lblRemainingCaption;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.LabelControl lblDifferent;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtnEncrypt;
        private DevExpress.XtraBars.BarButtonItem barBtnHardware;
        private DevExpress.XtraBars.BarButtonItem barBtnSqliteTool;
        private DevExpress.XtraBars.PopupMenu pmDeveloper;
    }
}
