namespace Avatar
{
    partial class FrmHardware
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
            this.lblSystemName = new DevExpress.XtraEditors.LabelControl();
            this.txtSystemName = new DevExpress.XtraEditors.TextEdit();
            this.lblComputerName = new DevExpress.XtraEditors.LabelControl();
            this.txtComputerName = new DevExpress.XtraEditors.TextEdit();
            this.lblBaseBoard = new DevExpress.XtraEditors.LabelControl();
            this.txtBaseBoard = new DevExpress.XtraEditors.TextEdit();
            this.lblCPU = new DevExpress.XtraEditors.LabelControl();
            this.txtCPU = new DevExpress.XtraEditors.TextEdit();
            this.lblHardDisk = new DevExpress.XtraEditors.LabelControl();
            this.txtHardDisk = new DevExpress.XtraEditors.TextEdit();
            this.lblUUID = new DevExpress.XtraEditors.LabelControl();
            this.txtUUID = new DevExpress.XtraEditors.TextEdit();
            this.lblMachine = new DevExpress.XtraEditors.LabelControl();
            this.txtMachine = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseBoard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardDisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachine.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSystemName
            // 
            this.lblSystemName.Location = new System.Drawing.Point(20, 24);
            this.lblSystemName.Name = "lblSystemName";
            this.lblSystemName.Size = new System.Drawing.Size(90, 18);
            this.lblSystemName.TabIndex = 0;
            this.lblSystemName.Text = "系统名称";
            // 
            // txtSystemName
            // 
            this.txtSystemName.Location = new System.Drawing.Point(120, 20);
            this.txtSystemName.Name = "txtSystemName";
            this.txtSystemName.Properties.ReadOnly = true;
            this.txtSystemName.Size = new System.Drawing.Size(380, 24);
            this.txtSystemName.TabIndex = 1;
            // 
            // lblComputerName
            // 
            this.lblComputerName.Location = new System.Drawing.Point(20, 64);
            this.lblComputerName.Name = "lblComputerName";
            this.lblComputerName.Size = new System.Drawing.Size(90, 18);
            this.lblComputerName.TabIndex = 2;
            this.lblComputerName.Text = "计算机名称";
            // 
            // txtComputerName
            // 
            this.txtComputerName.Location = new System.Drawing.Point(120, 60);
            this.txtComputerName.Name = "txtComputerName";
            this.txtComputerName.Properties.ReadOnly = true;
            this.txtComputerName.Size = new System.Drawing.Size(380, 24);
            this.txtComputerName.TabIndex = 3;
            // 
            // lblBaseBoard
            // 
            this.lblBaseBoard.Location = new System.Drawing.Point(20, 104);
            this.lblBaseBoard.Name = "lblBaseBoard";
            this.lblBaseBoard.Size = new System.Drawing.Size(90, 18);
            this.lblBaseBoard.TabIndex = 4;
            this.lblBaseBoard.Text = "主板编号";
            // 
            // txtBaseBoard
            // 
            this.txtBaseBoard.Location = new System.Drawing.Point(120, 100);
            this.txtBaseBoard.Name = "txtBaseBoard";
            this.txtBaseBoard.Properties.ReadOnly = true;
            this.txtBaseBoard.Size = new System.Drawing.Size(380, 24);
            this.txtBaseBoard.TabIndex = 5;
            // 
            // lblCPU
            // 
            this.lblCPU.Location = new System.Drawing.Point(20, 144);
            this.lblCPU.Name = "lblCPU";
            this.lblCPU.Size = new System.Drawing.Size(90, 18);
            this.lblCPU.TabIndex = 6;
            this.lblCPU.Text = "处理器ID";
            // 
            // txtCPU
            // 
            this.txtCPU.Location = new System.Drawing.Point(120, 140);
            this.txtCPU.Name = "txtCPU";
            this.txtCPU.Properties.ReadOnly = true;
            this.txtCPU.Size = new System.Drawing.Size(380, 24);
            this.txtCPU.TabIndex = 7;
            // 
            // lblHardDisk
            // 
            this.lblHardDisk.Location = new System.Drawing.Point(20, 184);
            this.lblHardDisk.Name = "lblHardDisk";
            this.lblHardDisk.Size = new System.Drawing.Size(90, 18);
            this.lblHardDisk.TabIndex = 8;
            this.lblHardDisk.Text = "硬盘编号";
            // 
            // txtHardDisk
            // 
            this.txtHardDisk.Location = new System.Drawing.Point(120, 180);
            this.txtHardDisk.Name = "txtHardDisk";
            this.txtHardDisk.Properties.ReadOnly = true;
            this.txtHardDisk.Size = new System.Drawing.Size(380, 24);
            this.txtHardDisk.TabIndex = 9;
            // 
            // lblUUID
            // 
            this.lblUUID.Location = new System.Drawing.Point(20, 224);
            this.lblUUID.Name = "lblUUID";
            this.lblUUID.Size = new System.Drawing.Size(90, 18);
            this.lblUUID.TabIndex = 10;
            this.lblUUID.Text = "唯一标识";
            // 
            // txtUUID
            // 
            this.txtUUID.Location = new System.Drawing.Point(120, 220);
            this.txtUUID.Name = "txtUUID";
            this.txtUUID.Properties.ReadOnly = true;
            this.txtUUID.Size = new System.Drawing.Size(380, 24);
            this.txtUUID.TabIndex = 11;
            // 
            // lblMachine
            // 
            this.lblMachine.Location = new System.Drawing.Point(20, 264);
            this.lblMachine.Name = "lblMachine";
            this.lblMachine.Size = new System.Drawing.Size(90, 18);
            this.lblMachine.TabIndex = 12;
            this.lblMachine.Text = "机器码";
            // 
            // txtMachine
            // 
            this.txtMachine.Location = new System.Drawing.Point(120, 260);
            this.txtMachine.Name = "txtMachine";
            this.txtMachine.Properties.ReadOnly = true;
            this.txtMachine.Size = new System.Drawing.Size(380, 24);
            this.txtMachine.TabIndex = 13;
            // 
            // FrmHardware
            // 
            this.ClientSize = new System.Drawing.Size(524, 300);
            this.Controls.Add(this.txtMachine);
            this.Controls.Add(this.lblMachine);
            this.Controls.Add(this.txtUUID);
            this.Controls.Add(this.lblUUID);
            this.Controls.Add(this.txtHardDisk);
            this.Controls.Add(this.lblHardDisk);
            this.Controls.Add(this.txtCPU);
            this.Controls.Add(this.lblCPU);
            this.Controls.Add(this.txtBaseBoard);
            this.Controls.Add(this.lblBaseBoard);
            this.Controls.Add(this.txtComputerName);
            this.Controls.Add(this.lblComputerName);
            this.Controls.Add(this.txtSystemName);
            this.Controls.Add(this.lblSystemName);
            this.Font = new System.Drawing.Font("宋体", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHardware";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "硬件信息";
            this.Load += new System.EventHandler(this.FrmHardware_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseBoard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardDisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachine.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSystemName;
        private DevExpress.XtraEditors.TextEdit txtSystemName;
        private DevExpress.XtraEditors.LabelControl lblComputerName;
        private DevExpress.XtraEditors.TextEdit txtComputerName;
        private DevExpress.XtraEditors.LabelControl lblBaseBoard;
        private DevExpress.XtraEditors.TextEdit txtBaseBoard;
        private DevExpress.XtraEditors.LabelControl lblCPU;
        private DevExpress.XtraEditors.TextEdit txtCPU;
        private DevExpress.XtraEditors.LabelControl lblHardDisk;
        private DevExpress.XtraEditors.TextEdit txtHardDisk;
        private DevExpress.XtraEditors.LabelControl lblUUID;
        private DevExpress.XtraEditors.TextEdit txtUUID;
        private DevExpress.XtraEditors.LabelControl lblMachine;
        private DevExpress.XtraEditors.TextEdit txtMachine;
    }
}
